/*
 * Gives one row of the ErpFacturasEmitidasLineas table typed access, on top of the EntitySpaces
 * esEntity row storage. LoadByPrimaryKey fills the entity in one of two ways: a dynamic query from
 * GetDynamicQuery, which reports back through OnQueryLoaded after InitQuery has wired it, or a
 * stored procedure. Each typed property reads and writes one named column through the base getters
 * and setters. The nested esStrings wrapper, reached lazily through str, shows the same columns as
 * text and converts on write. SetProperty sends a named value either through that wrapper or
 * through the typed properties, depending on the value's runtime type.
 */
using System;
using System.Collections;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;




namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so a concrete subclass is created instead; that subclass supplies the query object
	/// used by the dynamic loading path.
	/// </summary>
	[Serializable]
	abstract public class esErpFacturasEmitidasLineas : esEntity
	{
		/// <summary>
		/// The dynamic loading path calls Where on whatever this returns, so that path needs a
		/// subclass override that returns a real query; this base version returns null.
		/// </summary>
		virtual protected esErpFacturasEmitidasLineasQuery GetDynamicQuery()
		{
			return null;
		}
	
		/// <summary>
		/// Creates an entity with no row yet; SetProperty adds one on demand through AddNew.
		/// </summary>
		public esErpFacturasEmitidasLineas()
		{}
		
		/// <summary>
		/// Wraps an existing DataRow through the base constructor, so the typed properties read
		/// that row's columns directly.
		/// </summary>
		public esErpFacturasEmitidasLineas(DataRow row)	: base(row) {}
	
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Takes the loading strategy from the connection's SqlAccessType setting; any value other
		/// than DynamicSQL goes to the stored procedure path. The result is the bool returned by
		/// that loader.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int idLinea)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idLinea);
			else
				return LoadByPrimaryKeyStoredProcedure(idLinea);
		}

		/// <summary>
		/// Same dispatch as the overload above, but the caller's sqlAccessType takes the place of
		/// the connection setting for this one call.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int idLinea)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idLinea);
			else
				return LoadByPrimaryKeyStoredProcedure(idLinea);
		}

		/// <summary>
		/// Filters on IdLinea equal to the key and returns the bool from query.Load.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int idLinea)
		{
			// The query comes from the subclass override of GetDynamicQuery.
			esErpFacturasEmitidasLineasQuery query = this.GetDynamicQuery();
			query.Where(query.IdLinea == idLinea);
			
			return query.Load();
		}
		
		/// <summary>
		/// Passes the key as a parameter named "Id_Linea", so that name must match the stored
		/// procedure's parameter. The procedure name comes from es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int idLinea)
		{
			esParameters parms = new esParameters();
			// The parameter name uses the column spelling "Id_Linea", not the property name.
			parms.Add("Id_Linea",idLinea);

			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region SetProperties/SetProperty (for Convenience Only)
		/// <summary>
		/// Assigns the property values, uses the ".SetProperty()" API
		/// You still need to call the Save() method to persist the data.
		/// </summary>
		/// <param name="values">A IDictionary interface where string = propertyName, and object = PropertyValue.</param>
		public override void SetProperties(IDictionary values)
		{
			// Each key is cast to string by the foreach, so a non-string key throws
			// InvalidCastException. Assignments happen in key enumeration order, and an unknown
			// name throws partway through, which leaves the earlier assignments already applied to
			// the row.
			foreach (string propertyName in values.Keys)
			{
				// Each entry goes through the full SetProperty dispatch, so the same type rules
				// apply to every value in the dictionary.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Given the name of a property, this will automatically map it with its associated
		/// column and assign it the specified value. If the value contained within the "value"
		/// object is a string that cannot be converted, an exception is thrown.
		/// You still need to call the Save() method to persist the data.
		/// NOTE: All calls to this method should be wrapped in a Try/Catch block which catches
		/// System.FormatException. That exception is thrown when the specified value is
		/// unable to be converted to the required type.
		/// </summary>
		/// <param name="name">A case-sensitive string which is the name of the property you want to assign. For example: "FirstName".</param>
		/// <param name="value">The value to assign. The data type must match the data type exactly.</param>
		public override void SetProperty(string name, object value)
		{
			// Makes sure a row exists before any column is written, so calling SetProperty on an
			// empty entity starts a new record even if the name later turns out to be unknown.
			if (this.Row == null) this.AddNew();
				// Looks up the column metadata by property name, for example "Cantidad", not by
				// column name such as "Cantidad" or "Porc_Dto".
				esColumnMetadata mdc = this.Meta.Columns.FindByPropertyName(name);
			
			// A null result means the name is not a mapped property; the raw-column fallback and
			// the exception below handle that case.
			if (mdc != null)
			{
				// Null and string values go through the esStrings wrapper, which converts text to
				// the column type. For example, "3.5" for Cantidad reaches Convert.ToDecimal under
				// the current culture. A null value becomes a null column, because the wrapper
				// setters treat null as clearing the value.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
							// The switch lists all 29 mapped properties, so any mapped name with a
							// string or null value reaches its wrapper setter. A badly formatted
							// number surfaces here as FormatException.
							case "IdLinea": this.str.IdLinea = (string)value; break;							
							case "IdCabeceraFk": this.str.IdCabeceraFk = (string)value; break;							
							case "CodArticulo": this.str.CodArticulo = (string)value; break;							
							case "Descripcion": this.str.Descripcion = (string)value; break;							
							case "LoteProducto": this.str.LoteProducto = (string)value; break;							
							case "NumSeria": this.str.NumSeria = (string)value; break;							
							case "Precio": this.str.Precio = (string)value; break;							
							case "PrecioCosto": this.str.PrecioCosto = (string)value; break;							
							case "Cantidad": this.str.Cantidad = (string)value; break;							
							case "PorcDto": this.str.PorcDto = (string)value; break;							
							case "PorcIva": this.str.PorcIva = (string)value; break;							
							case "DtoCantidad": this.str.DtoCantidad = (string)value; break;							
							case "CodFamilia": this.str.CodFamilia = (string)value; break;							
							case "DescFamilia": this.str.DescFamilia = (string)value; break;							
							case "Almacen": this.str.Almacen = (string)value; break;							
							case "AlmacenNombre": this.str.AlmacenNombre = (string)value; break;							
							case "Orden": this.str.Orden = (string)value; break;							
							case "CodBarras": this.str.CodBarras = (string)value; break;							
							case "PrecioIva": this.str.PrecioIva = (string)value; break;							
							case "CuotaIva": this.str.CuotaIva = (string)value; break;							
							case "CuotaIvaTotal": this.str.CuotaIvaTotal = (string)value; break;							
							case "Total": this.str.Total = (string)value; break;							
							case "TotalLinea": this.str.TotalLinea = (string)value; break;							
							case "DescripcionLarga": this.str.DescripcionLarga = (string)value; break;							
							case "PorcentRet": this.str.PorcentRet = (string)value; break;							
							case "ImporteRet": this.str.ImporteRet = (string)value; break;							
							case "CantAlquiler": this.str.CantAlquiler = (string)value; break;							
							case "RiosFechaDesde": this.str.RiosFechaDesde = (string)value; break;							
							case "RiosFechaHasta": this.str.RiosFechaHasta = (string)value; break;
						// A name found in the metadata but absent from this list is ignored
						// without error.
						default: break;
					}
				}
				else
				{
					// Only the int and decimal properties appear here. A non-string value for a
					// string property, such as an int for CodArticulo or a DateTime for
					// RiosFechaDesde, falls to default and is ignored.
					switch (name)
					{
						case "IdLinea":
							// The match is on the exact runtime type name. A boxed int 5 is
							// assigned, but 5L or a short 5 fails the check and is skipped without
							// error.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdLinea = (System.Nullable<int>)value;
							break;
						case "IdCabeceraFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdCabeceraFk = (System.Nullable<int>)value;
							break;
						case "Precio":
							// Decimal columns need a real decimal: 2.5m is assigned, while a
							// double 2.5 or an int 2 is skipped without error.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio = (System.Nullable<decimal>)value;
							break;
						case "PrecioCosto":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PrecioCosto = (System.Nullable<decimal>)value;
							break;
						case "Cantidad":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Nullable<decimal>)value;
							break;
						case "PorcDto":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PorcDto = (System.Nullable<decimal>)value;
							break;
						case "PorcIva":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PorcIva = (System.Nullable<decimal>)value;
							break;
						case "DtoCantidad":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DtoCantidad = (System.Nullable<decimal>)value;
							break;
						case "Orden":
							// Orden is the only int column besides the two keys, so it uses the
							// System.Int32 check too.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Orden = (System.Nullable<int>)value;
							break;
						case "PrecioIva":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PrecioIva = (System.Nullable<decimal>)value;
							break;
						case "CuotaIva":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CuotaIva = (System.Nullable<decimal>)value;
							break;
						case "CuotaIvaTotal":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CuotaIvaTotal = (System.Nullable<decimal>)value;
							break;
						case "Total":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Total = (System.Nullable<decimal>)value;
							break;
						case "TotalLinea":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotalLinea = (System.Nullable<decimal>)value;
							break;
						case "PorcentRet":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PorcentRet = (System.Nullable<decimal>)value;
							break;
						case "ImporteRet":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImporteRet = (System.Nullable<decimal>)value;
							break;
						case "CantAlquiler":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CantAlquiler = (System.Nullable<decimal>)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Covers a column that exists in the row's DataTable but has no metadata entry,
				// such as an extra column returned by a custom query. The value is written as is,
				// with no type conversion.
				this.Row[name] = value;
			}
			else
			{
				// A name that is neither a mapped property nor a table column throws a plain
				// Exception. Any row created by AddNew above stays in place.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.Id_Linea
			/// </summary>
			virtual public System.Nullable<int> IdLinea
			{
				get
				{
					// Each property passes a literal column name to the base accessors, and the
					// column names often differ from the property names (Id_Linea for IdLinea).
					// Renaming a column means changing the literal in both the getter and the
					// setter.
					return base.GetSystemInt32("Id_Linea");
				}

				set
				{
					base.SetSystemInt32("Id_Linea", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.Id_Cabecera_fk
			/// </summary>
			virtual public System.Nullable<int> IdCabeceraFk
			{
				get
				{
					return base.GetSystemInt32("Id_Cabecera_fk");
				}

				set
				{
					// When the base setter returns true, the cached parent entity is cleared, so
					// the next access cannot return the parent of the previous foreign key value.
					if(base.SetSystemInt32("Id_Cabecera_fk", value))
					{
						this._UpToErpFacturasEmitidasByIdCabeceraFk = null;
					}
				}
			}

			/// <summary>
			/// Cached parent ErpFacturasEmitidas for the current IdCabeceraFk. Its access level
			/// lets other code in the assembly fill and read it; the IdCabeceraFk setter is what
			/// clears it.
			/// </summary>
			[CLSCompliant(false)]
			internal protected ErpFacturasEmitidas _UpToErpFacturasEmitidasByIdCabeceraFk;
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.Cod_Articulo
			/// </summary>
			virtual public System.String CodArticulo
			{
				get
				{
					return base.GetSystemString("Cod_Articulo");
				}

				set
				{
					base.SetSystemString("Cod_Articulo", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.Descripcion
			/// </summary>
			virtual public System.String Descripcion
			{
				get
				{
					return base.GetSystemString("Descripcion");
				}

				set
				{
					base.SetSystemString("Descripcion", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.LoteProducto
			/// </summary>
			virtual public System.String LoteProducto
			{
				get
				{
					// This column name matches the property name exactly, unlike the underscored
					// columns around it.
					return base.GetSystemString("LoteProducto");
				}

				set
				{
					base.SetSystemString("LoteProducto", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.NumSeria
			/// </summary>
			virtual public System.String NumSeria
			{
				get
				{
					return base.GetSystemString("NumSeria");
				}

				set
				{
					base.SetSystemString("NumSeria", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.Precio
			/// </summary>
			virtual public System.Nullable<decimal> Precio
			{
				get
				{
					return base.GetSystemDecimal("Precio");
				}

				set
				{
					// Stores the nullable decimal directly; a null here clears the Precio column.
					base.SetSystemDecimal("Precio", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.Precio_Costo
			/// </summary>
			virtual public System.Nullable<decimal> PrecioCosto
			{
				get
				{
					return base.GetSystemDecimal("Precio_Costo");
				}

				set
				{
					base.SetSystemDecimal("Precio_Costo", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.Cantidad
			/// </summary>
			virtual public System.Nullable<decimal> Cantidad
			{
				get
				{
					return base.GetSystemDecimal("Cantidad");
				}

				set
				{
					base.SetSystemDecimal("Cantidad", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.Porc_Dto
			/// </summary>
			virtual public System.Nullable<decimal> PorcDto
			{
				get
				{
					return base.GetSystemDecimal("Porc_Dto");
				}

				set
				{
					base.SetSystemDecimal("Porc_Dto", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.Porc_Iva
			/// </summary>
			virtual public System.Nullable<decimal> PorcIva
			{
				get
				{
					return base.GetSystemDecimal("Porc_Iva");
				}

				set
				{
					base.SetSystemDecimal("Porc_Iva", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.Dto_Cantidad
			/// </summary>
			virtual public System.Nullable<decimal> DtoCantidad
			{
				get
				{
					return base.GetSystemDecimal("Dto_Cantidad");
				}

				set
				{
					base.SetSystemDecimal("Dto_Cantidad", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.Cod_Familia
			/// </summary>
			virtual public System.String CodFamilia
			{
				get
				{
					return base.GetSystemString("Cod_Familia");
				}

				set
				{
					base.SetSystemString("Cod_Familia", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.Desc_Familia
			/// </summary>
			virtual public System.String DescFamilia
			{
				get
				{
					return base.GetSystemString("Desc_Familia");
				}

				set
				{
					base.SetSystemString("Desc_Familia", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.Almacen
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
			/// Maps to ErpFacturasEmitidasLineas.Almacen_Nombre
			/// </summary>
			virtual public System.String AlmacenNombre
			{
				get
				{
					return base.GetSystemString("Almacen_Nombre");
				}

				set
				{
					base.SetSystemString("Almacen_Nombre", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.orden
			/// </summary>
			virtual public System.Nullable<int> Orden
			{
				get
				{
					// The column name is lowercase "orden" while the property is Orden, so the
					// literal must keep that casing.
					return base.GetSystemInt32("orden");
				}

				set
				{
					base.SetSystemInt32("orden", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.Cod_Barras
			/// </summary>
			virtual public System.String CodBarras
			{
				get
				{
					return base.GetSystemString("Cod_Barras");
				}

				set
				{
					base.SetSystemString("Cod_Barras", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.Precio_Iva
			/// </summary>
			virtual public System.Nullable<decimal> PrecioIva
			{
				get
				{
					return base.GetSystemDecimal("Precio_Iva");
				}

				set
				{
					base.SetSystemDecimal("Precio_Iva", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.Cuota_Iva
			/// </summary>
			virtual public System.Nullable<decimal> CuotaIva
			{
				get
				{
					return base.GetSystemDecimal("Cuota_Iva");
				}

				set
				{
					base.SetSystemDecimal("Cuota_Iva", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.Cuota_Iva_Total
			/// </summary>
			virtual public System.Nullable<decimal> CuotaIvaTotal
			{
				get
				{
					return base.GetSystemDecimal("Cuota_Iva_Total");
				}

				set
				{
					base.SetSystemDecimal("Cuota_Iva_Total", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.Total
			/// </summary>
			virtual public System.Nullable<decimal> Total
			{
				get
				{
					return base.GetSystemDecimal("Total");
				}

				set
				{
					// Total and TotalLinea map to separate columns; nothing in this class derives
					// one from the other or from price and quantity.
					base.SetSystemDecimal("Total", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.Total_Linea
			/// </summary>
			virtual public System.Nullable<decimal> TotalLinea
			{
				get
				{
					return base.GetSystemDecimal("Total_Linea");
				}

				set
				{
					base.SetSystemDecimal("Total_Linea", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.Descripcion_Larga
			/// </summary>
			virtual public System.String DescripcionLarga
			{
				get
				{
					return base.GetSystemString("Descripcion_Larga");
				}

				set
				{
					base.SetSystemString("Descripcion_Larga", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.PorcentRet
			/// </summary>
			virtual public System.Nullable<decimal> PorcentRet
			{
				get
				{
					return base.GetSystemDecimal("PorcentRet");
				}

				set
				{
					base.SetSystemDecimal("PorcentRet", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.ImporteRet
			/// </summary>
			virtual public System.Nullable<decimal> ImporteRet
			{
				get
				{
					return base.GetSystemDecimal("ImporteRet");
				}

				set
				{
					base.SetSystemDecimal("ImporteRet", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.cant_alquiler
			/// </summary>
			virtual public System.Nullable<decimal> CantAlquiler
			{
				get
				{
					// Another lowercase, underscored column (cant_alquiler), mapped to a decimal
					// property.
					return base.GetSystemDecimal("cant_alquiler");
				}

				set
				{
					base.SetSystemDecimal("cant_alquiler", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.rios_fecha_desde
			/// </summary>
			virtual public System.String RiosFechaDesde
			{
				get
				{
					// This column is handled as a plain string, with no date parsing. SetProperty
					// accepts only a string or null for it; a DateTime value is ignored.
					return base.GetSystemString("rios_fecha_desde");
				}

				set
				{
					base.SetSystemString("rios_fecha_desde", value);
				}
			}
			
			/// <summary>
			/// Maps to ErpFacturasEmitidasLineas.rios_fecha_hasta
			/// </summary>
			virtual public System.String RiosFechaHasta
			{
				get
				{
					return base.GetSystemString("rios_fecha_hasta");
				}

				set
				{
					// Same string handling as RiosFechaDesde: whatever text is assigned is stored
					// unchanged.
					base.SetSystemString("rios_fecha_hasta", value);
				}
			}
	
			/// <summary>
			/// Text view of every column, hidden from designer property grids by Browsable(false).
			/// One wrapper is created on first use and reused after that; it reads and writes this
			/// same entity.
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

		/// <summary>
		/// Left out of serialization, so after deserialization the field starts as null and the str
		/// getter builds a new wrapper.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;

		#region Query Logic
		/// <summary>
		/// Points the query's load callback at this entity and gives it the entity's connection, so
		/// a loaded result fills this object. This must run before the query is loaded.
		/// </summary>
		protected void InitQuery(esErpFacturasEmitidasLineasQuery query)
		{
            query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// The debugger attribute makes the debugger step over this method as non-user code.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is copied into the entity first, and the row count is checked afterwards.
			bool retVal = this.PopulateEntity(table);
			
			// With two or more rows the exception is thrown after population, so the entity
			// already holds those rows. Zero or one row returns the PopulateEntity result.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpFacturasEmitidasLineas can only hold one record of data");
			}
			
			return retVal;
		}
		#endregion
		
		#region esStrings
		/// <summary>
		/// Getters turn a null column into an empty string; setters turn null or an empty string
		/// into null and otherwise convert through System.Convert. Conversion errors such as
		/// FormatException or OverflowException reach the caller.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Keeps the entity reference only, so every read and write goes straight to that
			/// entity's row.
			/// </summary>
			public esStrings(esErpFacturasEmitidasLineas entity)
			{
				this.entity = entity;
			}
			
	
			public System.String IdLinea
			{
				get
				{
					System.Nullable<int> data = entity.IdLinea;
					// IdLinea 42 reads as "42", and a null column reads as "".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					// "" clears the key, "abc" throws FormatException, and "3000000000" throws
					// OverflowException because it exceeds the int range.
					if(value == null || value.Length == 0)
						entity.IdLinea = null;
					else
						entity.IdLinea = System.Convert.ToInt32(value);
				}
			}
			
			public System.String IdCabeceraFk
			{
				get
				{
					System.Nullable<int> data = entity.IdCabeceraFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.IdCabeceraFk = null;
					else
						entity.IdCabeceraFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String CodArticulo
			{
				get
				{
					System.String data = entity.CodArticulo;
					// For text columns, the round trip loses the difference between empty and
					// null: assigning "" stores null, and both read back as "".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.CodArticulo = null;
					else
						entity.CodArticulo = System.Convert.ToString(value);
				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.Descripcion = null;
					else
						entity.Descripcion = System.Convert.ToString(value);
				}
			}
			
			public System.String LoteProducto
			{
				get
				{
					System.String data = entity.LoteProducto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.LoteProducto = null;
					else
						entity.LoteProducto = System.Convert.ToString(value);
				}
			}
			
			public System.String NumSeria
			{
				get
				{
					System.String data = entity.NumSeria;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.NumSeria = null;
					else
						entity.NumSeria = System.Convert.ToString(value);
				}
			}
			
			public System.String Precio
			{
				get
				{
					System.Nullable<decimal> data = entity.Precio;
					// Decimal text follows the current culture, so 1.5 may read as "1,5" under a
					// culture with a comma separator.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Parsing also uses the current culture, so the same text can give a different
					// decimal, or fail, depending on the thread's culture.
					if(value == null || value.Length == 0)
						entity.Precio = null;
					else
						entity.Precio = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PrecioCosto
			{
				get
				{
					System.Nullable<decimal> data = entity.PrecioCosto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.PrecioCosto = null;
					else
						entity.PrecioCosto = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Cantidad
			{
				get
				{
					System.Nullable<decimal> data = entity.Cantidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.Cantidad = null;
					else
						entity.Cantidad = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PorcDto
			{
				get
				{
					System.Nullable<decimal> data = entity.PorcDto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.PorcDto = null;
					else
						entity.PorcDto = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PorcIva
			{
				get
				{
					System.Nullable<decimal> data = entity.PorcIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.PorcIva = null;
					else
						entity.PorcIva = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String DtoCantidad
			{
				get
				{
					System.Nullable<decimal> data = entity.DtoCantidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.DtoCantidad = null;
					else
						entity.DtoCantidad = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String CodFamilia
			{
				get
				{
					System.String data = entity.CodFamilia;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.CodFamilia = null;
					else
						entity.CodFamilia = System.Convert.ToString(value);
				}
			}
			
			public System.String DescFamilia
			{
				get
				{
					System.String data = entity.DescFamilia;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.DescFamilia = null;
					else
						entity.DescFamilia = System.Convert.ToString(value);
				}
			}
			
			public System.String Almacen
			{
				get
				{
					System.String data = entity.Almacen;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.Almacen = null;
					else
						entity.Almacen = System.Convert.ToString(value);
				}
			}
			
			public System.String AlmacenNombre
			{
				get
				{
					System.String data = entity.AlmacenNombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.AlmacenNombre = null;
					else
						entity.AlmacenNombre = System.Convert.ToString(value);
				}
			}
			
			public System.String Orden
			{
				get
				{
					System.Nullable<int> data = entity.Orden;
					// Orden converts with Convert.ToInt32, so "2.5" throws FormatException rather
					// than rounding.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.Orden = null;
					else
						entity.Orden = System.Convert.ToInt32(value);
				}
			}
			
			public System.String CodBarras
			{
				get
				{
					System.String data = entity.CodBarras;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.CodBarras = null;
					else
						entity.CodBarras = System.Convert.ToString(value);
				}
			}
			
			public System.String PrecioIva
			{
				get
				{
					System.Nullable<decimal> data = entity.PrecioIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.PrecioIva = null;
					else
						entity.PrecioIva = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String CuotaIva
			{
				get
				{
					System.Nullable<decimal> data = entity.CuotaIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.CuotaIva = null;
					else
						entity.CuotaIva = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String CuotaIvaTotal
			{
				get
				{
					System.Nullable<decimal> data = entity.CuotaIvaTotal;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.CuotaIvaTotal = null;
					else
						entity.CuotaIvaTotal = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Total
			{
				get
				{
					System.Nullable<decimal> data = entity.Total;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.Total = null;
					else
						entity.Total = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TotalLinea
			{
				get
				{
					System.Nullable<decimal> data = entity.TotalLinea;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.TotalLinea = null;
					else
						entity.TotalLinea = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String DescripcionLarga
			{
				get
				{
					System.String data = entity.DescripcionLarga;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.DescripcionLarga = null;
					else
						entity.DescripcionLarga = System.Convert.ToString(value);
				}
			}
			
			public System.String PorcentRet
			{
				get
				{
					System.Nullable<decimal> data = entity.PorcentRet;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.PorcentRet = null;
					else
						entity.PorcentRet = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ImporteRet
			{
				get
				{
					System.Nullable<decimal> data = entity.ImporteRet;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.ImporteRet = null;
					else
						entity.ImporteRet = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String CantAlquiler
			{
				get
				{
					System.Nullable<decimal> data = entity.CantAlquiler;
					// A null cant_alquiler column shows as "", the same as every other nullable
					// column in this wrapper.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.CantAlquiler = null;
					else
						entity.CantAlquiler = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String RiosFechaDesde
			{
				get
				{
					System.String data = entity.RiosFechaDesde;
					// Date-like columns are passed through as text, with no formatting or
					// validation in either direction.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.RiosFechaDesde = null;
					else
						entity.RiosFechaDesde = System.Convert.ToString(value);
				}
			}
			
			public System.String RiosFechaHasta
			{
				get
				{
					System.String data = entity.RiosFechaHasta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0)
						entity.RiosFechaHasta = null;
					else
						entity.RiosFechaHasta = System.Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// The entity this wrapper reads and writes; it is set once in the constructor.
			/// </summary>
			private esErpFacturasEmitidasLineas entity;
		}
		#endregion
	}
}
