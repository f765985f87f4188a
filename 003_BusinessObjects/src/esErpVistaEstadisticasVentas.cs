/*
 * Exposes the rows of a sales statistics data source as EntitySpaces objects: a single-record
 * entity, a collection of them, and a query type whose items name the same columns. Each typed
 * property reads and writes its column through the esEntity base. A parallel esStrings wrapper
 * lets the same fields be read and written as text, and SetProperty uses it for null or string
 * input. The entity, the collection and the query all take their column metadata from
 * ErpVistaEstadisticasVentasMetadata.Meta(). Entity and collection each build their query lazily
 * and pass it through InitQuery before loading; for the entity this routes the loaded table back
 * through OnQueryLoaded, which refuses more than one row.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base holding the column properties and the by-name setter;
	/// ErpVistaEstadisticasVentas derives from it and supplies Meta and a working GetDynamicQuery.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaEstadisticasVentas : esEntity
	{
		/// <summary>
		/// Returns null at this level; the concrete ErpVistaEstadisticasVentas overrides it to
		/// build, initialize and cache a query.
		/// </summary>
		protected virtual esErpVistaEstadisticasVentasQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpVistaEstadisticasVentas()
		{

		}
	
		/// <summary>
		/// Takes an existing DataRow, as the collection does in CreateEntityForCollection for each
		/// loaded row.
		/// </summary>
		public esErpVistaEstadisticasVentas(DataRow row)
			: base(row)
		{
		}
	
		/// <summary>
		/// Applies the keys in the dictionary's enumeration order. An unknown key throws from
		/// SetProperty and stops the loop, so keys applied before it keep their new values.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);		
			}
		}
	
		/// <summary>
		/// Sets one field by property name, choosing the path by the value's runtime type: text and
		/// null go through esStrings, exact decimals go to the typed property, and unmapped names
		/// go to the raw row.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row first so a fresh entity can take values by name; without it the Row
			// accesses below would have no row to write to.
			if (this.Row == null) this.AddNew();
	
			// When FindByPropertyName finds nothing, the name is tried as a plain column of the
			// row's DataTable further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
	
			if (col != null)
			{
				// Null and strings go through the esStrings wrappers. For a decimal field, text
				// such as "12.5" is parsed by Convert.ToDecimal, null or "" stores null, and
				// non-numeric text throws from the conversion. The type test compares the exact
				// runtime type name.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "AcumuladoCodProducto": this.str.AcumuladoCodProducto = (string)value; break;
						case "AcumuladoEjercicio": this.str.AcumuladoEjercicio = (string)value; break;
						case "AcumuladoCodAlmacen": this.str.AcumuladoCodAlmacen = (string)value; break;
						case "AcumuladoPeriodo": this.str.AcumuladoPeriodo = (string)value; break;
						case "AcumuladoTotalEntrada": this.str.AcumuladoTotalEntrada = (string)value; break;
						case "AcumuladoTotalSalida": this.str.AcumuladoTotalSalida = (string)value; break;
						case "AcumuladoStockReal": this.str.AcumuladoStockReal = (string)value; break;
						case "AcumuladoStockVirtual": this.str.AcumuladoStockVirtual = (string)value; break;
						case "AcumuladoTotalCompras": this.str.AcumuladoTotalCompras = (string)value; break;
						case "AcumuladoTotalVentas": this.str.AcumuladoTotalVentas = (string)value; break;
						case "AcumuladoImporteVentas": this.str.AcumuladoImporteVentas = (string)value; break;
						case "PrecioCompraValoracion": this.str.PrecioCompraValoracion = (string)value; break;
						case "AFamilia": this.str.AFamilia = (string)value; break;
						case "ASubFamilia": this.str.ASubFamilia = (string)value; break;
						case "ACosteVentas": this.str.ACosteVentas = (string)value; break;
						case "ABeneficioBruto": this.str.ABeneficioBruto = (string)value; break;
						case "APorcentajeBeneficioSV": this.str.APorcentajeBeneficioSV = (string)value; break;
						case "ANombreFamilia": this.str.ANombreFamilia = (string)value; break;
						case "ANombreSubFamilia": this.str.ANombreSubFamilia = (string)value; break;
						case "ProductoDescripcion": this.str.ProductoDescripcion = (string)value; break;
					}
				}
				else
				{
					// Non-string values are taken only for decimal fields, and only when the
					// runtime type is exactly System.Decimal. An int 5 or a double 5.0 fails the
					// test and leaves the field unchanged. Any non-string value for a string field
					// reaches the default case and is also ignored without error.
					switch (name)
					{
						case "AcumuladoTotalEntrada":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoTotalEntrada = (System.Decimal?)value;
							break;
						case "AcumuladoTotalSalida":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoTotalSalida = (System.Decimal?)value;
							break;
						case "AcumuladoStockReal":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoStockReal = (System.Decimal?)value;
							break;
						case "AcumuladoStockVirtual":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoStockVirtual = (System.Decimal?)value;
							break;
						case "AcumuladoTotalCompras":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoTotalCompras = (System.Decimal?)value;
							break;
						case "AcumuladoTotalVentas":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoTotalVentas = (System.Decimal?)value;
							break;
						case "AcumuladoImporteVentas":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoImporteVentas = (System.Decimal?)value;
							break;
						case "PrecioCompraValoracion":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PrecioCompraValoracion = (System.Decimal?)value;
							break;
						case "ACosteVentas":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ACosteVentas = (System.Decimal?)value;
							break;
						case "ABeneficioBruto":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ABeneficioBruto = (System.Decimal?)value;
							break;
						case "APorcentajeBeneficioSV":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.APorcentajeBeneficioSV = (System.Decimal?)value;
							break;
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A column outside the metadata is written to the row as given, with no conversion
				// and no MarkFieldAsModified call.
				this.Row[name] = value;
			}
			else
			{
				// Reached only when the name matches neither a mapped property nor a column of the
				// row's table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
	
		/// <summary>
		/// Maps to ErpVistaEstadisticasVentas.acumulado_CodProducto
		/// </summary>
		virtual public System.String AcumuladoCodProducto
		{
			get
			{
				return base.GetSystemString("acumulado_CodProducto");
			}
			
			// Marks the column modified only when SetSystemString returns true, so the base call
			// decides whether this assignment counts as a change.
			set
			{
				if(base.SetSystemString("acumulado_CodProducto", value))
				{
					base.MarkFieldAsModified("acumulado_CodProducto");
				}
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaEstadisticasVentas.acumulado_ejercicio
		/// </summary>
		virtual public System.String AcumuladoEjercicio
		{
			get
			{
				return base.GetSystemString("acumulado_ejercicio");
			}
			
			set
			{
				if(base.SetSystemString("acumulado_ejercicio", value))
				{
					base.MarkFieldAsModified("acumulado_ejercicio");
				}
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaEstadisticasVentas.acumulado_codAlmacen
		/// </summary>
		virtual public System.String AcumuladoCodAlmacen
		{
			get
			{
				return base.GetSystemString("acumulado_codAlmacen");
			}
			
			set
			{
				if(base.SetSystemString("acumulado_codAlmacen", value))
				{
					base.MarkFieldAsModified("acumulado_codAlmacen");
				}
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaEstadisticasVentas.acumulado_periodo
		/// </summary>
		virtual public System.String AcumuladoPeriodo
		{
			get
			{
				return base.GetSystemString("acumulado_periodo");
			}
			
			set
			{
				if(base.SetSystemString("acumulado_periodo", value))
				{
					base.MarkFieldAsModified("acumulado_periodo");
				}
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaEstadisticasVentas.acumulado_totalEntrada
		/// </summary>
		virtual public System.Decimal? AcumuladoTotalEntrada
		{
			// Decimal columns follow the same pattern through GetSystemDecimal and
			// SetSystemDecimal; the esStrings wrapper and the decimal branch of SetProperty both
			// end up in this setter.
			get
			{
				return base.GetSystemDecimal("acumulado_totalEntrada");
			}
			
			set
			{
				if(base.SetSystemDecimal("acumulado_totalEntrada", value))
				{
					base.MarkFieldAsModified("acumulado_totalEntrada");
				}
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaEstadisticasVentas.acumulado_totalSalida
		/// </summary>
		virtual public System.Decimal? AcumuladoTotalSalida
		{
			get
			{
				return base.GetSystemDecimal("acumulado_totalSalida");
			}
			
			set
			{
				if(base.SetSystemDecimal("acumulado_totalSalida", value))
				{
					base.MarkFieldAsModified("acumulado_totalSalida");
				}
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaEstadisticasVentas.acumulado_stockReal
		/// </summary>
		virtual public System.Decimal? AcumuladoStockReal
		{
			get
			{
				return base.GetSystemDecimal("acumulado_stockReal");
			}
			
			set
			{
				if(base.SetSystemDecimal("acumulado_stockReal", value))
				{
					base.MarkFieldAsModified("acumulado_stockReal");
				}
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaEstadisticasVentas.acumulado_StockVirtual
		/// </summary>
		virtual public System.Decimal? AcumuladoStockVirtual
		{
			get
			{
				return base.GetSystemDecimal("acumulado_StockVirtual");
			}
			
			set
			{
				if(base.SetSystemDecimal("acumulado_StockVirtual", value))
				{
					base.MarkFieldAsModified("acumulado_StockVirtual");
				}
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaEstadisticasVentas.acumulado_totalCompras
		/// </summary>
		virtual public System.Decimal? AcumuladoTotalCompras
		{
			get
			{
				return base.GetSystemDecimal("acumulado_totalCompras");
			}
			
			set
			{
				if(base.SetSystemDecimal("acumulado_totalCompras", value))
				{
					base.MarkFieldAsModified("acumulado_totalCompras");
				}
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaEstadisticasVentas.acumulado_totalVentas
		/// </summary>
		virtual public System.Decimal? AcumuladoTotalVentas
		{
			get
			{
				return base.GetSystemDecimal("acumulado_totalVentas");
			}
			
			set
			{
				if(base.SetSystemDecimal("acumulado_totalVentas", value))
				{
					base.MarkFieldAsModified("acumulado_totalVentas");
				}
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaEstadisticasVentas.acumulado_importeVentas
		/// </summary>
		virtual public System.Decimal? AcumuladoImporteVentas
		{
			get
			{
				return base.GetSystemDecimal("acumulado_importeVentas");
			}
			
			set
			{
				if(base.SetSystemDecimal("acumulado_importeVentas", value))
				{
					base.MarkFieldAsModified("acumulado_importeVentas");
				}
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaEstadisticasVentas.PrecioCompraValoracion
		/// </summary>
		virtual public System.Decimal? PrecioCompraValoracion
		{
			get
			{
				// The column name keeps this exact form, unlike the acumulado_ and a prefixes of
				// its neighbours; the query item below uses the same string.
				return base.GetSystemDecimal("PrecioCompraValoracion");
			}
			
			set
			{
				if(base.SetSystemDecimal("PrecioCompraValoracion", value))
				{
					base.MarkFieldAsModified("PrecioCompraValoracion");
				}
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaEstadisticasVentas.aFamilia
		/// </summary>
		virtual public System.String AFamilia
		{
			get
			{
				return base.GetSystemString("aFamilia");
			}
			
			set
			{
				if(base.SetSystemString("aFamilia", value))
				{
					base.MarkFieldAsModified("aFamilia");
				}
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaEstadisticasVentas.aSubFamilia
		/// </summary>
		virtual public System.String ASubFamilia
		{
			get
			{
				return base.GetSystemString("aSubFamilia");
			}
			
			set
			{
				if(base.SetSystemString("aSubFamilia", value))
				{
					base.MarkFieldAsModified("aSubFamilia");
				}
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaEstadisticasVentas.aCosteVentas
		/// </summary>
		virtual public System.Decimal? ACosteVentas
		{
			get
			{
				return base.GetSystemDecimal("aCosteVentas");
			}
			
			set
			{
				if(base.SetSystemDecimal("aCosteVentas", value))
				{
					base.MarkFieldAsModified("aCosteVentas");
				}
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaEstadisticasVentas.aBeneficioBruto
		/// </summary>
		virtual public System.Decimal? ABeneficioBruto
		{
			get
			{
				return base.GetSystemDecimal("aBeneficioBruto");
			}
			
			set
			{
				if(base.SetSystemDecimal("aBeneficioBruto", value))
				{
					base.MarkFieldAsModified("aBeneficioBruto");
				}
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaEstadisticasVentas.aPorcentajeBeneficioSV
		/// </summary>
		virtual public System.Decimal? APorcentajeBeneficioSV
		{
			get
			{
				return base.GetSystemDecimal("aPorcentajeBeneficioSV");
			}
			
			set
			{
				if(base.SetSystemDecimal("aPorcentajeBeneficioSV", value))
				{
					base.MarkFieldAsModified("aPorcentajeBeneficioSV");
				}
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaEstadisticasVentas.aNombreFamilia
		/// </summary>
		virtual public System.String ANombreFamilia
		{
			get
			{
				return base.GetSystemString("aNombreFamilia");
			}
			
			set
			{
				if(base.SetSystemString("aNombreFamilia", value))
				{
					base.MarkFieldAsModified("aNombreFamilia");
				}
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaEstadisticasVentas.aNombreSubFamilia
		/// </summary>
		virtual public System.String ANombreSubFamilia
		{
			get
			{
				return base.GetSystemString("aNombreSubFamilia");
			}
			
			set
			{
				if(base.SetSystemString("aNombreSubFamilia", value))
				{
					base.MarkFieldAsModified("aNombreSubFamilia");
				}
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaEstadisticasVentas.producto_descripcion
		/// </summary>
		virtual public System.String ProductoDescripcion
		{
			get
			{
				return base.GetSystemString("producto_descripcion");
			}
			
			set
			{
				if(base.SetSystemString("producto_descripcion", value))
				{
					base.MarkFieldAsModified("producto_descripcion");
				}
			}
		}

		/// <summary>
		/// Creates one esStrings per entity on first access and reuses it. The backing field is
		/// NonSerialized, so after deserialization the next access builds a new wrapper.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpVistaEstadisticasVentas.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpVistaEstadisticasVentas.esStrings(this);
				}
				return esstrings;
			}
		}
				

		/// <summary>
		/// Wires a query to this entity: its loaded table comes back through OnQueryLoaded, and it
		/// uses the entity's connection. GetDynamicQuery, Query and Load in the concrete class all
		/// call this before the query is used.
		/// </summary>
		protected void InitQuery(esErpVistaEstadisticasVentasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills the entity before the row count is checked, so when the
			// exception below fires the entity already holds the extra rows.
			bool retVal = this.PopulateEntity(table);
	
			// Two or more rows throw rather than being cut to the first. Zero or one row passes
			// and returns PopulateEntity's result.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaEstadisticasVentas can only hold one record of data");
			}
	
			return retVal;
		}

		#region String Properties

		/// <summary>
		/// Text view over the typed properties. It keeps a reference to its owning entity, so each
		/// read and write goes straight to that entity's properties.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpVistaEstadisticasVentas entity)
			{
				this.entity = entity;
			}
			public System.String AcumuladoCodProducto
			{
				get
				{
					// Null comes back as an empty string, so a caller reading this cannot tell a
					// null column from a stored empty string.
					System.String data = entity.AcumuladoCodProducto;
					return (data == null) ? String.Empty : (System.String)data;
				}
				// Both null and "" store null, so writing "" and reading back gives "" while the
				// column itself holds null.
				set { if (value == null || value.Length == 0) entity.AcumuladoCodProducto = null; else entity.AcumuladoCodProducto = Convert.ToString(value); }
			}
			
			public System.String AcumuladoEjercicio
			{
				get
				{
					System.String data = entity.AcumuladoEjercicio;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set { if (value == null || value.Length == 0) entity.AcumuladoEjercicio = null; else entity.AcumuladoEjercicio = Convert.ToString(value); }
			}
			
			public System.String AcumuladoCodAlmacen
			{
				get
				{
					System.String data = entity.AcumuladoCodAlmacen;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set { if (value == null || value.Length == 0) entity.AcumuladoCodAlmacen = null; else entity.AcumuladoCodAlmacen = Convert.ToString(value); }
			}
			
			public System.String AcumuladoPeriodo
			{
				get
				{
					System.String data = entity.AcumuladoPeriodo;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set { if (value == null || value.Length == 0) entity.AcumuladoPeriodo = null; else entity.AcumuladoPeriodo = Convert.ToString(value); }
			}
			
			public System.String AcumuladoTotalEntrada
			{
				get
				{
					System.Decimal? data = entity.AcumuladoTotalEntrada;
					// Formats through decimal.ToString under the current culture, so 1234.5 reads
					// as "1234.5" or "1234,5" depending on the thread culture.
					return (data == null) ? String.Empty : data.ToString();
				}
				// Convert.ToDecimal parses with the current culture. It throws FormatException for
				// text like "abc" and OverflowException beyond the decimal range, and both
				// propagate out of SetProperty as well.
				set { if (value == null || value.Length == 0) entity.AcumuladoTotalEntrada = null; else entity.AcumuladoTotalEntrada = Convert.ToDecimal(value); }
			}
			
			public System.String AcumuladoTotalSalida
			{
				get
				{
					System.Decimal? data = entity.AcumuladoTotalSalida;
					return (data == null) ? String.Empty : data.ToString();
				}
				set { if (value == null || value.Length == 0) entity.AcumuladoTotalSalida = null; else entity.AcumuladoTotalSalida = Convert.ToDecimal(value); }
			}
			
			public System.String AcumuladoStockReal
			{
				get
				{
					System.Decimal? data = entity.AcumuladoStockReal;
					return (data == null) ? String.Empty : data.ToString();
				}
				set { if (value == null || value.Length == 0) entity.AcumuladoStockReal = null; else entity.AcumuladoStockReal = Convert.ToDecimal(value); }
			}
			
			public System.String AcumuladoStockVirtual
			{
				get
				{
					System.Decimal? data = entity.AcumuladoStockVirtual;
					return (data == null) ? String.Empty : data.ToString();
				}
				set { if (value == null || value.Length == 0) entity.AcumuladoStockVirtual = null; else entity.AcumuladoStockVirtual = Convert.ToDecimal(value); }
			}
			
			public System.String AcumuladoTotalCompras
			{
				get
				{
					System.Decimal? data = entity.AcumuladoTotalCompras;
					return (data == null) ? String.Empty : data.ToString();
				}
				set { if (value == null || value.Length == 0) entity.AcumuladoTotalCompras = null; else entity.AcumuladoTotalCompras = Convert.ToDecimal(value); }
			}
			
			public System.String AcumuladoTotalVentas
			{
				get
				{
					System.Decimal? data = entity.AcumuladoTotalVentas;
					return (data == null) ? String.Empty : data.ToString();
				}
				set { if (value == null || value.Length == 0) entity.AcumuladoTotalVentas = null; else entity.AcumuladoTotalVentas = Convert.ToDecimal(value); }
			}
			
			public System.String AcumuladoImporteVentas
			{
				get
				{
					System.Decimal? data = entity.AcumuladoImporteVentas;
					return (data == null) ? String.Empty : data.ToString();
				}
				set { if (value == null || value.Length == 0) entity.AcumuladoImporteVentas = null; else entity.AcumuladoImporteVentas = Convert.ToDecimal(value); }
			}
			
			public System.String PrecioCompraValoracion
			{
				get
				{
					System.Decimal? data = entity.PrecioCompraValoracion;
					return (data == null) ? String.Empty : data.ToString();
				}
				set { if (value == null || value.Length == 0) entity.PrecioCompraValoracion = null; else entity.PrecioCompraValoracion = Convert.ToDecimal(value); }
			}
			
			public System.String AFamilia
			{
				get
				{
					System.String data = entity.AFamilia;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set { if (value == null || value.Length == 0) entity.AFamilia = null; else entity.AFamilia = Convert.ToString(value); }
			}
			
			public System.String ASubFamilia
			{
				get
				{
					System.String data = entity.ASubFamilia;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set { if (value == null || value.Length == 0) entity.ASubFamilia = null; else entity.ASubFamilia = Convert.ToString(value); }
			}
			
			public System.String ACosteVentas
			{
				get
				{
					System.Decimal? data = entity.ACosteVentas;
					return (data == null) ? String.Empty : data.ToString();
				}
				set { if (value == null || value.Length == 0) entity.ACosteVentas = null; else entity.ACosteVentas = Convert.ToDecimal(value); }
			}
			
			public System.String ABeneficioBruto
			{
				get
				{
					System.Decimal? data = entity.ABeneficioBruto;
					return (data == null) ? String.Empty : data.ToString();
				}
				// Stored as given like every other field here; nothing in this class derives it
				// from cost or sales values.
				set { if (value == null || value.Length == 0) entity.ABeneficioBruto = null; else entity.ABeneficioBruto = Convert.ToDecimal(value); }
			}
			
			public System.String APorcentajeBeneficioSV
			{
				get
				{
					System.Decimal? data = entity.APorcentajeBeneficioSV;
					return (data == null) ? String.Empty : data.ToString();
				}
				set { if (value == null || value.Length == 0) entity.APorcentajeBeneficioSV = null; else entity.APorcentajeBeneficioSV = Convert.ToDecimal(value); }
			}
			
			public System.String ANombreFamilia
			{
				get
				{
					System.String data = entity.ANombreFamilia;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set { if (value == null || value.Length == 0) entity.ANombreFamilia = null; else entity.ANombreFamilia = Convert.ToString(value); }
			}
			
			public System.String ANombreSubFamilia
			{
				get
				{
					System.String data = entity.ANombreSubFamilia;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set { if (value == null || value.Length == 0) entity.ANombreSubFamilia = null; else entity.ANombreSubFamilia = Convert.ToString(value); }
			}
			
			public System.String ProductoDescripcion
			{
				get
				{
					System.String data = entity.ProductoDescripcion;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set { if (value == null || value.Length == 0) entity.ProductoDescripcion = null; else entity.ProductoDescripcion = Convert.ToString(value); }
			}
			

			/// <summary>
			/// Set once by the constructor and never replaced, so a wrapper always writes to the
			/// entity that created it.
			/// </summary>
			private esErpVistaEstadisticasVentas entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Excluded from serialization; the str getter rebuilds it on demand.
		/// </summary>
		[NonSerialized]
		private esErpVistaEstadisticasVentas.esStrings esstrings;
		#endregion
	}



	/// <summary>
	/// Query definition whose properties name the columns, so callers can build filters and
	/// selections from esQueryItem values.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaEstadisticasVentasQuery : esDynamicQuery
	{
		protected esErpVistaEstadisticasVentasQuery()
		{

		}

		override protected IMetadata Meta
		{
			// Metadata comes from the shared ErpVistaEstadisticasVentasMetadata.Meta() call, the
			// same source the entity and the collection use.
			get{ return ErpVistaEstadisticasVentasMetadata.Meta();}
		}	
		
		
		
		public esQueryItem AcumuladoCodProducto
		{
			// Each access builds a new esQueryItem bound to this query, a column name and its
			// esSystemType. These column names must match those used by the entity's getters and
			// setters.
			get { return new esQueryItem(this, "acumulado_CodProducto", esSystemType.String); }
		} 
		
		public esQueryItem AcumuladoEjercicio
		{
			get { return new esQueryItem(this, "acumulado_ejercicio", esSystemType.String); }
		} 
		
		public esQueryItem AcumuladoCodAlmacen
		{
			get { return new esQueryItem(this, "acumulado_codAlmacen", esSystemType.String); }
		} 
		
		public esQueryItem AcumuladoPeriodo
		{
			get { return new esQueryItem(this, "acumulado_periodo", esSystemType.String); }
		} 
		
		public esQueryItem AcumuladoTotalEntrada
		{
			// Tagged esSystemType.Decimal, matching the System.Decimal? type of the entity
			// property for this column.
			get { return new esQueryItem(this, "acumulado_totalEntrada", esSystemType.Decimal); }
		} 
		
		public esQueryItem AcumuladoTotalSalida
		{
			get { return new esQueryItem(this, "acumulado_totalSalida", esSystemType.Decimal); }
		} 
		
		public esQueryItem AcumuladoStockReal
		{
			get { return new esQueryItem(this, "acumulado_stockReal", esSystemType.Decimal); }
		} 
		
		public esQueryItem AcumuladoStockVirtual
		{
			get { return new esQueryItem(this, "acumulado_StockVirtual", esSystemType.Decimal); }
		} 
		
		public esQueryItem AcumuladoTotalCompras
		{
			get { return new esQueryItem(this, "acumulado_totalCompras", esSystemType.Decimal); }
		} 
		
		public esQueryItem AcumuladoTotalVentas
		{
			get { return new esQueryItem(this, "acumulado_totalVentas", esSystemType.Decimal); }
		} 
		
		public esQueryItem AcumuladoImporteVentas
		{
			get { return new esQueryItem(this, "acumulado_importeVentas", esSystemType.Decimal); }
		} 
		
		public esQueryItem PrecioCompraValoracion
		{
			get { return new esQueryItem(this, "PrecioCompraValoracion", esSystemType.Decimal); }
		} 
		
		public esQueryItem AFamilia
		{
			get { return new esQueryItem(this, "aFamilia", esSystemType.String); }
		} 
		
		public esQueryItem ASubFamilia
		{
			get { return new esQueryItem(this, "aSubFamilia", esSystemType.String); }
		} 
		
		public esQueryItem ACosteVentas
		{
			get { return new esQueryItem(this, "aCosteVentas", esSystemType.Decimal); }
		} 
		
		public esQueryItem ABeneficioBruto
		{
			get { return new esQueryItem(this, "aBeneficioBruto", esSystemType.Decimal); }
		} 
		
		public esQueryItem APorcentajeBeneficioSV
		{
			get { return new esQueryItem(this, "aPorcentajeBeneficioSV", esSystemType.Decimal); }
		} 
		
		public esQueryItem ANombreFamilia
		{
			get { return new esQueryItem(this, "aNombreFamilia", esSystemType.String); }
		} 
		
		public esQueryItem ANombreSubFamilia
		{
			get { return new esQueryItem(this, "aNombreSubFamilia", esSystemType.String); }
		} 
		
		public esQueryItem ProductoDescripcion
		{
			get { return new esQueryItem(this, "producto_descripcion", esSystemType.String); }
		} 
		
	}
	

	/// <summary>
	/// Collection of ErpVistaEstadisticasVentas entities loaded through one cached query. It also
	/// enumerates as the concrete entity type.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaEstadisticasVentasCollection")]							
	public class ErpVistaEstadisticasVentasCollection : esErpVistaEstadisticasVentasCollection, System.Collections.Generic.IEnumerable<ErpVistaEstadisticasVentas>
	{
		public ErpVistaEstadisticasVentasCollection()
		{

		}
		
		/// <summary>
		/// Copies the entity references into a new List in enumeration order; an empty collection
		/// gives an empty list.
		/// </summary>
		public static implicit operator System.Collections.Generic.List<ErpVistaEstadisticasVentas>(ErpVistaEstadisticasVentasCollection coll)
		{
			System.Collections.Generic.List<ErpVistaEstadisticasVentas> list = new System.Collections.Generic.List<ErpVistaEstadisticasVentas>();
			
			foreach (ErpVistaEstadisticasVentas emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}	
		protected override IMetadata Meta
		{
			get{ return ErpVistaEstadisticasVentasMetadata.Meta();}
		}
		
		
		/// <summary>
		/// Shares the query field with the Query property, so both hand out the same instance until
		/// QueryReset or Load replaces it.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{				
				this.query = new ErpVistaEstadisticasVentasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Called with an existing DataRow and passes it to the row constructor; CreateEntity below
		/// is the counterpart for entities without a row.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaEstadisticasVentas(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaEstadisticasVentas();
		}
		
		/// <summary>
		/// The parameterless LoadAll always uses esSqlAccessType.DynamicSQL.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		#region  Dynamic Query

		[BrowsableAttribute( false )]
		public ErpVistaEstadisticasVentasQuery Query
		{
			get 
			{ 
				if(this.query == null)
				{				
					this.query = new ErpVistaEstadisticasVentasQuery();
					this.InitQuery(query);
				}
				
				return this.query; 
			}
		}
		
		/// <summary>
		/// Drops the cached query, so the next Query or GetDynamicQuery access builds and
		/// initializes a new one without the old one's settings.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		
		/// <summary>
		/// Replaces the cached query with the caller's, initializes it for this collection, then
		/// loads it. The query stays cached, so a later Query access returns this same instance.
		/// </summary>
		public bool Load(ErpVistaEstadisticasVentasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}		
		
		#endregion
		
		/// <summary>
		/// Hides the base AddNew to return the concrete type. The as cast would give null for any
		/// other entity type, but CreateEntity here always builds ErpVistaEstadisticasVentas.
		/// </summary>
		new public ErpVistaEstadisticasVentas AddNew()
		{
			ErpVistaEstadisticasVentas entity = base.AddNewEntity() as ErpVistaEstadisticasVentas;
			
			return entity;
		}
		
#region IEnumerable<ErpVistaEstadisticasVentas> Members

		/// <summary>
		/// Wraps the non-generic enumerator; an item that is not an ErpVistaEstadisticasVentas
		/// comes out as null instead of throwing.
		/// </summary>
		System.Collections.Generic.IEnumerator<ErpVistaEstadisticasVentas> System.Collections.Generic.IEnumerable<ErpVistaEstadisticasVentas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while(iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaEstadisticasVentas;
			}
		}

#endregion
		
		/// <summary>
		/// Cached query shared by GetDynamicQuery, Query, QueryReset and Load.
		/// </summary>
		private ErpVistaEstadisticasVentasQuery query;
	}


	/// <summary>
	/// Concrete entity: adds the metadata and a cached, initialized query to the base class, so
	/// loading through Query fills this object by way of OnQueryLoaded.
	/// </summary>
	[Serializable]
	public class ErpVistaEstadisticasVentas : esErpVistaEstadisticasVentas
	{
		public ErpVistaEstadisticasVentas()
		{

		}
	
		public ErpVistaEstadisticasVentas(DataRow row)
			: base(row)
		{
		}
		
		override protected IMetadata Meta
		{
			get{ return ErpVistaEstadisticasVentasMetadata.Meta();}
		}
		
		
		
		/// <summary>
		/// Overrides the base stub that returns null. The query is built on the first call and
		/// wired to this entity through InitQuery.
		/// </summary>
		override protected esErpVistaEstadisticasVentasQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaEstadisticasVentasQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}

		#region  Dynamic Query
		
		[BrowsableAttribute( false )]
		public ErpVistaEstadisticasVentasQuery Query
		{
			get 
			{ 
				if(this.query == null)
				{
					this.query = new ErpVistaEstadisticasVentasQuery();
					this.InitQuery(query);
				}
				
				return this.query; 
			}
		}
		
		/// <summary>
		/// Clears the cached query; the next Query or GetDynamicQuery access creates and
		/// initializes a new one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// The query must not be null, because InitQuery sets its properties at once. The query
		/// then takes this entity's connection and load callback, so a result of more than one row
		/// throws in OnQueryLoaded.
		/// </summary>
		public bool Load(ErpVistaEstadisticasVentasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}		

		
		#endregion

		/// <summary>
		/// Cached query shared by GetDynamicQuery, Query, QueryReset and Load.
		/// </summary>
		private ErpVistaEstadisticasVentasQuery query;
	}



	/// <summary>
	/// Concrete query type that the entity and the collection create.
	/// </summary>
	[Serializable]
	public class ErpVistaEstadisticasVentasQuery : esErpVistaEstadisticasVentasQuery
	{
		public ErpVistaEstadisticasVentasQuery()
		{

		}		
		
		/// <summary>
		/// Sets es.JoinAlias so this query can be referred to under that alias when joined with
		/// another query.
		/// </summary>
		public ErpVistaEstadisticasVentasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
