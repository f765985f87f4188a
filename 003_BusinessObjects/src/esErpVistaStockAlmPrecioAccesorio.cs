/*
 * Abstract entity base that exposes each column of one ErpVistaStockAlmPrecioAccesorio record as a
 * typed property, read and written through the base row accessors. A str view shows the same
 * values as text. Derived classes supply their query through GetDynamicQuery and pass it to
 * InitQuery, which routes the query's results into OnQueryLoaded and gives the query this entity's
 * connection. SetProperty and SetProperties assign values by property name. Null and text go
 * through str so decimal text is parsed, boxed decimals go straight to the typed setters, and
 * names without metadata fall back to raw row columns.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core ;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaStockAlmPrecioAccesorio : esEntity
	{		
		public esErpVistaStockAlmPrecioAccesorio()
		{

		}

		/// <summary>
		/// Builds the entity over an existing DataRow, as the collection does for each loaded row.
		/// </summary>
		public esErpVistaStockAlmPrecioAccesorio(DataRow row)
			: base(row)
		{

		}

		#region es_DynamicQuery
		protected virtual esErpVistaStockAlmPrecioAccesorioQuery GetDynamicQuery()
		{
			// Returns null here; a derived class overrides it with the query it builds and wires
			// through InitQuery.
			return null;
		}
		#endregion
		
		#region esInitQuery
		protected void InitQuery(esErpVistaStockAlmPrecioAccesorioQuery query)
		{
			// With this callback, a loaded query fills this entity itself rather than a separate
			// object, and the query runs on the entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		#endregion

		/// <summary>
		/// The attribute makes the debugger treat this as non-user code and step over it; InitQuery
		/// registers the method as the query's load callback.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
		{
            // The table is taken into the entity before the row count is checked. A two-row result
            // therefore raises the exception after PopulateEntity has already run, while zero or
            // one row passes and PopulateEntity's result is returned.
            bool val = this.PopulateEntity(table);

            if (base.RowCount > 1)
			{
                // The message names the base class, so it reads the same whichever derived entity
                // loaded the rows.
                throw new Exception("esErpVistaStockAlmPrecioAccesorio can only hold one record of data");			
			}

            return val;
		}
		
		#region Common Methods
		public override void SetProperties(IDictionary values)
		{
			// The foreach casts each key to string, so a non-string key throws
			// InvalidCastException. Values are applied one at a time, so an exception part way
			// through leaves the earlier keys already set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row on first use, so that a fresh entity has somewhere to write the value.
			if (this.Row == null) this.AddNew();

			// Lookup is by property name such as Precio1, not by the column name used in the row.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and string values go through the str setters: null or empty text clears the
				// property. Text for a decimal property is parsed by Convert.ToDecimal under the
				// current culture, so "12.5" on Precio3 becomes 12.5, and unparseable text throws.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
					
						case "AlmacenNombre": this.str.AlmacenNombre = (string)value; break;						
                        case "AcumuladoCodAlmacen": this.str.AcumuladoCodAlmacen = (string)value; break;						
                        case "AcumuladoStockReal": this.str.AcumuladoStockReal = (string)value; break;						
                        case "AcumuladoStockVirtual": this.str.AcumuladoStockVirtual = (string)value; break;						
                        case "AcumuladoPrecioMedioEntrada": this.str.AcumuladoPrecioMedioEntrada = (string)value; break;						
                        case "AcumuladoCodProducto": this.str.AcumuladoCodProducto = (string)value; break;						
                        case "AcumuladoEjercicio": this.str.AcumuladoEjercicio = (string)value; break;						
                        case "AcumuladoPeriodo": this.str.AcumuladoPeriodo = (string)value; break;						
                        case "AcumuladoStockDisponible": this.str.AcumuladoStockDisponible = (string)value; break;						
                        case "Pvpacc1": this.str.Pvpacc1 = (string)value; break;						
                        case "Precio1": this.str.Precio1 = (string)value; break;						
                        case "Pvpacc2": this.str.Pvpacc2 = (string)value; break;						
                        case "Precio2": this.str.Precio2 = (string)value; break;						
                        case "Pvpacc3": this.str.Pvpacc3 = (string)value; break;						
                        case "Precio3": this.str.Precio3 = (string)value; break;						
                        case "Pvpacc4": this.str.Pvpacc4 = (string)value; break;						
                        case "Precio4": this.str.Precio4 = (string)value; break;						
                        case "Pvpacc5": this.str.Pvpacc5 = (string)value; break;						
                        case "Precio5": this.str.Precio5 = (string)value; break;						
                        case "Pvpacc6": this.str.Pvpacc6 = (string)value; break;						
                        case "Precio6": this.str.Precio6 = (string)value; break;
						// A name that has metadata but no case here is ignored without error.
						default: break;
					}
				}
				else
				{
					// Other values reach a typed setter only when their runtime type is exactly
					// System.Decimal. An int 5 for Precio1, or any non-string value for a text
					// property such as AlmacenNombre, matches no assignment and is dropped without
					// error.
					switch (name)
					{
						
						case "AcumuladoStockReal":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoStockReal = (System.Nullable<decimal>)value;
							break;
						
						case "AcumuladoStockVirtual":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoStockVirtual = (System.Nullable<decimal>)value;
							break;
						
						case "AcumuladoPrecioMedioEntrada":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoPrecioMedioEntrada = (System.Nullable<decimal>)value;
							break;
						
						case "AcumuladoStockDisponible":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoStockDisponible = (System.Nullable<decimal>)value;
							break;
						
						case "Pvpacc1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Pvpacc1 = (System.Nullable<decimal>)value;
							break;
						
						case "Precio1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio1 = (System.Nullable<decimal>)value;
							break;
						
						case "Pvpacc2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Pvpacc2 = (System.Nullable<decimal>)value;
							break;
						
						case "Precio2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio2 = (System.Nullable<decimal>)value;
							break;
						
						case "Pvpacc3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Pvpacc3 = (System.Nullable<decimal>)value;
							break;
						
						case "Precio3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio3 = (System.Nullable<decimal>)value;
							break;
						
						case "Pvpacc4":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Pvpacc4 = (System.Nullable<decimal>)value;
							break;
						
						case "Precio4":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio4 = (System.Nullable<decimal>)value;
							break;
						
						case "Pvpacc5":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Pvpacc5 = (System.Nullable<decimal>)value;
							break;
						
						case "Precio5":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio5 = (System.Nullable<decimal>)value;
							break;
						
						case "Pvpacc6":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Pvpacc6 = (System.Nullable<decimal>)value;
							break;
						
						case "Precio6":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio6 = (System.Nullable<decimal>)value;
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
				// Reached only when the name matches neither the metadata nor a column of the row.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaStockAlmPrecioAccesorio.almacen_nombre
		/// </summary>
		virtual public string AlmacenNombre
		{
			// Reads through GetSystemString under the metadata column name; str.AlmacenNombre
			// turns a null result into an empty string.
			get
			{
				return base.GetSystemString(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AlmacenNombre);
			}

			set
			{
				// Both str.AlmacenNombre and SetProperty pass null here for empty text, so an
				// empty name is stored as null.
				base.SetSystemString(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AlmacenNombre, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaStockAlmPrecioAccesorio.acumulado_codAlmacen
		/// </summary>
		virtual public string AcumuladoCodAlmacen
		{
			get
			{
				// Like AlmacenNombre, this text column takes only strings or null through
				// SetProperty; a non-string value is ignored there.
				return base.GetSystemString(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AcumuladoCodAlmacen);
			}

			set
			{
				base.SetSystemString(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AcumuladoCodAlmacen, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaStockAlmPrecioAccesorio.acumulado_stockReal
		/// </summary>
		virtual public System.Nullable<decimal> AcumuladoStockReal
		{
			// str.AcumuladoStockReal shows a null result as empty text and formats any other value
			// with decimal.ToString under the current culture.
			get
			{
				return base.GetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AcumuladoStockReal);
			}

			set
			{
				// SetProperty calls this setter directly only for a boxed System.Decimal; text
				// arrives here after str.AcumuladoStockReal has parsed it.
				base.SetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AcumuladoStockReal, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaStockAlmPrecioAccesorio.acumulado_StockVirtual
		/// </summary>
		virtual public System.Nullable<decimal> AcumuladoStockVirtual
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AcumuladoStockVirtual);
			}

			set
			{
				base.SetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AcumuladoStockVirtual, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaStockAlmPrecioAccesorio.acumulado_precioMedioEntrada
		/// </summary>
		virtual public System.Nullable<decimal> AcumuladoPrecioMedioEntrada
		{
			get
			{
				// One of the decimal columns that SetProperty handles in both branches: text
				// through str, decimals directly.
				return base.GetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AcumuladoPrecioMedioEntrada);
			}

			set
			{
				base.SetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AcumuladoPrecioMedioEntrada, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaStockAlmPrecioAccesorio.acumulado_CodProducto
		/// </summary>
		virtual public string AcumuladoCodProducto
		{
			get
			{
				return base.GetSystemString(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AcumuladoCodProducto);
			}

			set
			{
				base.SetSystemString(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AcumuladoCodProducto, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaStockAlmPrecioAccesorio.acumulado_ejercicio
		/// </summary>
		virtual public string AcumuladoEjercicio
		{
			get
			{
				// Handled as a string throughout this class, so SetProperty ignores the number 7
				// given for it but stores the text "7".
				return base.GetSystemString(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AcumuladoEjercicio);
			}

			set
			{
				base.SetSystemString(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AcumuladoEjercicio, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaStockAlmPrecioAccesorio.acumulado_periodo
		/// </summary>
		virtual public string AcumuladoPeriodo
		{
			get
			{
				// Same string handling as AcumuladoEjercicio: text is stored as given and empty
				// text becomes null.
				return base.GetSystemString(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AcumuladoPeriodo);
			}

			set
			{
				base.SetSystemString(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AcumuladoPeriodo, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaStockAlmPrecioAccesorio.acumulado_StockDisponible
		/// </summary>
		virtual public System.Nullable<decimal> AcumuladoStockDisponible
		{
			get
			{
				// A stored 0 stays 0 and str shows it as "0", unlike null, which str shows as
				// empty text.
				return base.GetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AcumuladoStockDisponible);
			}

			set
			{
				base.SetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AcumuladoStockDisponible, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaStockAlmPrecioAccesorio.pvpacc1
		/// </summary>
		virtual public System.Nullable<decimal> Pvpacc1
		{
			get
			{
				// Pvpacc1 to Pvpacc6 and Precio1 to Precio6 form six numbered pairs of decimal
				// columns, each wired the same way through SetProperty, str and the query items.
				return base.GetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Pvpacc1);
			}

			set
			{
				base.SetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Pvpacc1, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaStockAlmPrecioAccesorio.precio1
		/// </summary>
		virtual public System.Nullable<decimal> Precio1
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Precio1);
			}

			set
			{
				base.SetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Precio1, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaStockAlmPrecioAccesorio.pvpacc2
		/// </summary>
		virtual public System.Nullable<decimal> Pvpacc2
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Pvpacc2);
			}

			set
			{
				base.SetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Pvpacc2, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaStockAlmPrecioAccesorio.precio2
		/// </summary>
		virtual public System.Nullable<decimal> Precio2
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Precio2);
			}

			set
			{
				base.SetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Precio2, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaStockAlmPrecioAccesorio.pvpacc3
		/// </summary>
		virtual public System.Nullable<decimal> Pvpacc3
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Pvpacc3);
			}

			set
			{
				base.SetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Pvpacc3, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaStockAlmPrecioAccesorio.precio3
		/// </summary>
		virtual public System.Nullable<decimal> Precio3
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Precio3);
			}

			set
			{
				base.SetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Precio3, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaStockAlmPrecioAccesorio.pvpacc4
		/// </summary>
		virtual public System.Nullable<decimal> Pvpacc4
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Pvpacc4);
			}

			set
			{
				base.SetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Pvpacc4, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaStockAlmPrecioAccesorio.precio4
		/// </summary>
		virtual public System.Nullable<decimal> Precio4
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Precio4);
			}

			set
			{
				base.SetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Precio4, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaStockAlmPrecioAccesorio.pvpacc5
		/// </summary>
		virtual public System.Nullable<decimal> Pvpacc5
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Pvpacc5);
			}

			set
			{
				base.SetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Pvpacc5, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaStockAlmPrecioAccesorio.precio5
		/// </summary>
		virtual public System.Nullable<decimal> Precio5
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Precio5);
			}

			set
			{
				base.SetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Precio5, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaStockAlmPrecioAccesorio.pvpacc6
		/// </summary>
		virtual public System.Nullable<decimal> Pvpacc6
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Pvpacc6);
			}

			set
			{
				base.SetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Pvpacc6, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaStockAlmPrecioAccesorio.precio6
		/// </summary>
		virtual public System.Nullable<decimal> Precio6
		{
			get
			{
				// Last mapped column. SetProperty's two switches and esStrings list the same names
				// as these properties, so a renamed column must change in each of those places.
				return base.GetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Precio6);
			}

			set
			{
				base.SetSystemDecimal(ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Precio6, value);
			}
		}
		#endregion
	
		#region String Properties

		[BrowsableAttribute( false )]
		public esStrings str
		{
			// The wrapper is created on first access and cached in esstrings. That field is
			// NonSerialized, so a deserialized entity starts with it null and gets a new wrapper
			// here on next use.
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
			/// The wrapper keeps only this reference and reads and writes through the entity's
			/// typed properties, so it holds no values of its own.
			/// </summary>
			public esStrings(esErpVistaStockAlmPrecioAccesorio entity)
			{
				this.entity = entity;
			}
	
			public System.String AlmacenNombre
			{
				get
				{
					System.String data = entity.AlmacenNombre;
					// Null becomes String.Empty, so a missing name and an empty one read the same
					// here.
					return (data == null)? String.Empty : data.ToString();
				}
				set
				{
					// Empty text is stored as null. Any other text, including whitespace, is
					// stored unchanged, because Convert.ToString returns a string argument as is.
					if(value == null || value.Length == 0)
						entity.AlmacenNombre = null;
					else 
						entity.AlmacenNombre = Convert.ToString(value);
				}
			}
			
			public System.String AcumuladoCodAlmacen
			{
				get
				{
					System.String data = entity.AcumuladoCodAlmacen;
					return (data == null)? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.AcumuladoCodAlmacen = null;
					else 
						entity.AcumuladoCodAlmacen = Convert.ToString(value);
				}
			}
			
			public System.String AcumuladoStockReal
			{
				get
				{
					System.Decimal? data = entity.AcumuladoStockReal;
					// decimal.ToString follows the current culture, so 1234.5 may read "1234,5"
					// where a comma is the decimal separator.
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					// Convert.ToDecimal parses the text under the current culture: "7" stores 7. A
					// single space has length 1, so it is parsed and throws FormatException, and
					// out-of-range text throws OverflowException.
					if(value == null || value.Length == 0)
						entity.AcumuladoStockReal = null;
					else 
						entity.AcumuladoStockReal = Convert.ToDecimal(value);
				}
			}
			
			public System.String AcumuladoStockVirtual
			{
				get
				{
					System.Decimal? data = entity.AcumuladoStockVirtual;
					// decimal.ToString keeps the stored scale, so 5.00 reads "5.00" while 5 reads
					// "5".
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.AcumuladoStockVirtual = null;
					else 
						entity.AcumuladoStockVirtual = Convert.ToDecimal(value);
				}
			}
			
			public System.String AcumuladoPrecioMedioEntrada
			{
				get
				{
					System.Decimal? data = entity.AcumuladoPrecioMedioEntrada;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					// Text such as "1e3" throws FormatException, because Convert.ToDecimal does
					// not accept exponent notation by default.
					if(value == null || value.Length == 0)
						entity.AcumuladoPrecioMedioEntrada = null;
					else 
						entity.AcumuladoPrecioMedioEntrada = Convert.ToDecimal(value);
				}
			}
			
			public System.String AcumuladoCodProducto
			{
				get
				{
					System.String data = entity.AcumuladoCodProducto;
					// Returns the stored text unchanged, apart from null becoming String.Empty.
					return (data == null)? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.AcumuladoCodProducto = null;
					else 
						entity.AcumuladoCodProducto = Convert.ToString(value);
				}
			}
			
			public System.String AcumuladoEjercicio
			{
				get
				{
					System.String data = entity.AcumuladoEjercicio;
					return (data == null)? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.AcumuladoEjercicio = null;
					else 
						entity.AcumuladoEjercicio = Convert.ToString(value);
				}
			}
			
			public System.String AcumuladoPeriodo
			{
				get
				{
					System.String data = entity.AcumuladoPeriodo;
					return (data == null)? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.AcumuladoPeriodo = null;
					else 
						entity.AcumuladoPeriodo = Convert.ToString(value);
				}
			}
			
			public System.String AcumuladoStockDisponible
			{
				get
				{
					System.Decimal? data = entity.AcumuladoStockDisponible;
					// A negative stock such as -3 prints as "-3"; no sign or range check is made
					// here.
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.AcumuladoStockDisponible = null;
					else 
						entity.AcumuladoStockDisponible = Convert.ToDecimal(value);
				}
			}
			
			public System.String Pvpacc1
			{
				get
				{
					System.Decimal? data = entity.Pvpacc1;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Pvpacc1 = null;
					else 
						entity.Pvpacc1 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Precio1
			{
				get
				{
					System.Decimal? data = entity.Precio1;
					// Reading back after assigning "" gives "", the same as when Precio1 was never
					// set, so null and empty cannot be told apart through str.
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Precio1 = null;
					else 
						entity.Precio1 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Pvpacc2
			{
				get
				{
					System.Decimal? data = entity.Pvpacc2;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Pvpacc2 = null;
					else 
						entity.Pvpacc2 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Precio2
			{
				get
				{
					System.Decimal? data = entity.Precio2;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Precio2 = null;
					else 
						entity.Precio2 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Pvpacc3
			{
				get
				{
					System.Decimal? data = entity.Pvpacc3;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Pvpacc3 = null;
					else 
						entity.Pvpacc3 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Precio3
			{
				get
				{
					System.Decimal? data = entity.Precio3;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Precio3 = null;
					else 
						entity.Precio3 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Pvpacc4
			{
				get
				{
					System.Decimal? data = entity.Pvpacc4;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Pvpacc4 = null;
					else 
						entity.Pvpacc4 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Precio4
			{
				get
				{
					System.Decimal? data = entity.Precio4;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Precio4 = null;
					else 
						entity.Precio4 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Pvpacc5
			{
				get
				{
					System.Decimal? data = entity.Pvpacc5;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Pvpacc5 = null;
					else 
						entity.Pvpacc5 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Precio5
			{
				get
				{
					System.Decimal? data = entity.Precio5;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					// Under a culture where a comma groups digits, Convert.ToDecimal accepts
					// "1,000" and stores 1000.
					if(value == null || value.Length == 0)
						entity.Precio5 = null;
					else 
						entity.Precio5 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Pvpacc6
			{
				get
				{
					System.Decimal? data = entity.Pvpacc6;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Pvpacc6 = null;
					else 
						entity.Pvpacc6 = Convert.ToDecimal(value);
				}
			}
			
			public System.String Precio6
			{
				get
				{
					System.Decimal? data = entity.Precio6;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					// Like the other pairs, null or empty text clears Precio6 and any other text
					// is parsed as a decimal.
					if(value == null || value.Length == 0)
						entity.Precio6 = null;
					else 
						entity.Precio6 = Convert.ToDecimal(value);
				}
			}			

			/// <summary>
			/// Back-reference used by every accessor; it is set once, in the constructor.
			/// </summary>
			private esErpVistaStockAlmPrecioAccesorio entity;
		}
		#endregion
		
		/// <summary>
		/// Excluded from serialization, so the wrapper that points back at the entity is rebuilt
		/// lazily by str instead.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
