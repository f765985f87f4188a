/*
 * Maps one row of the lines table onto typed nullable properties, each reading and writing a named
 * column through the esEntity base helpers. Loading goes either through a dynamic query, which the
 * subclass supplies from GetDynamicQuery and hooks via InitQuery so results arrive in
 * OnQueryLoaded, or through the connection's load-by-key stored procedure. SetProperty dispatches
 * by property name, sending strings and nulls through the nested esStrings converters and typed
 * values straight to the properties. Changing IdLogfk can clear the cached parent field that the
 * subclass fills lazily.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	/// <summary>
	/// Abstract because GetDynamicQuery returns null here; the dynamic loading path needs a
	/// subclass such as LogErpFacturasEmitidasLineas that overrides it.
	/// </summary>
	[Serializable]
	abstract public class esLogErpFacturasEmitidasLineas : esEntity
	{
		/// <summary>
		/// LoadByPrimaryKeyDynamic calls Where on this result directly, so a concrete subclass must
		/// return a query already set up through InitQuery.
		/// </summary>
		virtual protected esLogErpFacturasEmitidasLineasQuery GetDynamicQuery()
		{
			return null;
		}
				
		public esLogErpFacturasEmitidasLineas()
   		{			
		}
   
		public esLogErpFacturasEmitidasLineas(DataRow row)
			: base(row)
		{
		}
		
		#region Load by Primary Key
		
		/// <summary>
		/// Chooses by the connection's SqlAccessType: DynamicSQL builds a query filtered on Id, and
		/// any other value calls the stored procedure.
		/// </summary>
		virtual public bool LoadByPrimaryKey(int id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same choice, but the caller's sqlAccessType replaces the connection's setting, for
		/// example forcing DynamicSQL on a connection set up for stored procedures.
		/// </summary>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esLogErpFacturasEmitidasLineasQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			// Load runs the query and returns what OnQueryLoaded reports, through the delegate set
			// in InitQuery.
			return query.Load();
		}
		
		/// <summary>
		/// Sends the key as a parameter named Id to the procedure named by es.spLoadByPrimaryKey,
		/// so that procedure must accept a parameter with this name.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			parms.Add("Id", id);
			
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Applies the pairs one by one through SetProperty, so an unknown key throws partway and
		/// leaves the values set before it in place.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			foreach (string propName in values.Keys)
			{
				this.SetProperty(propName, values[propName]);
			}
		}
		
		/// <summary>
		/// Takes a property name, not a column name (IdLogfk, not id_logfk). Strings and null go
		/// through the esStrings parsers; other values are applied only when their runtime type
		/// matches the property exactly.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			// Creates a row first so the setters and the raw column fallback below always have one
			// to write into.
			if (this.Row == null) this.AddNew();
			
		    // Only names known to the metadata take the typed path; anything else falls back to a
		    // raw column of the underlying table.
		    esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// The type is compared by its full name, so a string is parsed rather than cast;
				// null also goes this way and clears the column through the esStrings setter.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Example: SetProperty("Id", "42") reaches esStrings.Id and stores 42, ""
						// stores null, and non-numeric text makes Convert.ToInt32 throw
						// FormatException.
						case "Id":  this.str.Id = (string)value; break; 							
						case "IdLogfk":  this.str.IdLogfk = (string)value; break; 							
						case "IdLinea":  this.str.IdLinea = (string)value; break; 							
						case "IdCabeceraFk":  this.str.IdCabeceraFk = (string)value; break; 							
						case "CodArticulo":  this.str.CodArticulo = (string)value; break; 							
						case "Descripcion":  this.str.Descripcion = (string)value; break; 							
						case "LoteProducto":  this.str.LoteProducto = (string)value; break; 							
						case "NumSeria":  this.str.NumSeria = (string)value; break; 							
						// Decimal text is parsed by Convert.ToDecimal with the current culture, so
						// the decimal separator the text must use depends on that culture.
						case "Precio":  this.str.Precio = (string)value; break; 							
						case "PrecioCosto":  this.str.PrecioCosto = (string)value; break; 							
						case "Cantidad":  this.str.Cantidad = (string)value; break; 							
						case "PorcDto":  this.str.PorcDto = (string)value; break; 							
						case "PorcIva":  this.str.PorcIva = (string)value; break; 							
						case "DtoCantidad":  this.str.DtoCantidad = (string)value; break; 							
						case "CodFamilia":  this.str.CodFamilia = (string)value; break; 							
						case "DescFamilia":  this.str.DescFamilia = (string)value; break; 							
						case "Almacen":  this.str.Almacen = (string)value; break; 							
						case "AlmacenNombre":  this.str.AlmacenNombre = (string)value; break; 							
						case "Orden":  this.str.Orden = (string)value; break; 							
						case "CodBarras":  this.str.CodBarras = (string)value; break; 							
						case "PrecioIva":  this.str.PrecioIva = (string)value; break; 							
						case "CuotaIva":  this.str.CuotaIva = (string)value; break; 							
						case "CuotaIvaTotal":  this.str.CuotaIvaTotal = (string)value; break; 							
						case "Total":  this.str.Total = (string)value; break; 							
						case "TotalLinea":  this.str.TotalLinea = (string)value; break; 							
						case "DescripcionLarga":  this.str.DescripcionLarga = (string)value; break; 							
						case "PorcentRet":  this.str.PorcentRet = (string)value; break; 							
						case "ImporteRet":  this.str.ImporteRet = (string)value; break; 							
						case "CantAlquiler":  this.str.CantAlquiler = (string)value; break; 
					}
				}
				else
				{
					// Only numeric properties have cases here; a non-string value for a string
					// property such as CodArticulo falls to the default case and is dropped
					// without error.
					switch (name)
					{
						case "Id":
						
							// The exact type check means a boxed long, short or double is ignored
							// rather than converted: SetProperty("Id", 5L) leaves Id unchanged.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						case "IdLogfk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdLogfk = (System.Int32?)value;
							break;
						case "IdLinea":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdLinea = (System.Int32?)value;
							break;
						case "IdCabeceraFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdCabeceraFk = (System.Int32?)value;
							break;
						case "Precio":
						
							// Same rule for decimals: SetProperty("Precio", 12.5m) sets the value,
							// while the double 12.5 is skipped silently.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio = (System.Decimal?)value;
							break;
						case "PrecioCosto":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PrecioCosto = (System.Decimal?)value;
							break;
						case "Cantidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Decimal?)value;
							break;
						case "PorcDto":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PorcDto = (System.Decimal?)value;
							break;
						case "PorcIva":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PorcIva = (System.Decimal?)value;
							break;
						case "DtoCantidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DtoCantidad = (System.Decimal?)value;
							break;
						case "Orden":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Orden = (System.Int32?)value;
							break;
						case "PrecioIva":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PrecioIva = (System.Decimal?)value;
							break;
						case "CuotaIva":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CuotaIva = (System.Decimal?)value;
							break;
						case "CuotaIvaTotal":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CuotaIvaTotal = (System.Decimal?)value;
							break;
						case "Total":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Total = (System.Decimal?)value;
							break;
						case "TotalLinea":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotalLinea = (System.Decimal?)value;
							break;
						case "PorcentRet":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PorcentRet = (System.Decimal?)value;
							break;
						case "ImporteRet":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImporteRet = (System.Decimal?)value;
							break;
						case "CantAlquiler":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CantAlquiler = (System.Decimal?)value;
							break;
						// Reached by the string properties given a non-string value; nothing is
						// written.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Writes the raw value into an extra column of the row's table, bypassing the
				// typed setters and the IdLogfk cache handling.
				this.Row[name] = value;
			}
			else
			{
				// A name that is neither a metadata property nor a table column raises an error
				// instead of being ignored.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		/// <summary>
		/// Each property below reads and writes its column through the base typed helpers. Column
		/// names often differ from property names (IdLogfk uses id_logfk, PrecioCosto uses
		/// Precio_Costo), so renaming a column means changing the string in both getter and setter.
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32("Id");
			}
			
			set
			{
				// The setter's bool result is unused here; only IdLogfk acts on it.
				if(base.SetSystemInt32("Id", value))
				{
				}
			}
		}		
		
		virtual public System.Int32? IdLogfk
		{
			get
			{
				return base.GetSystemInt32("id_logfk");
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached parent is dropped so the subclass
				// getter queries again for the new key; after setting null that getter returns
				// null.
				if(base.SetSystemInt32("id_logfk", value))
				{
					this._UpToLogErpFacturasEmitidasByIdLogfk = null;
				}
			}
		}		
		
		/// <summary>
		/// Cache for the parent row, filled lazily by the subclass getter and cleared by the
		/// IdLogfk setter; internal protected so both this class and the subclass can reach it.
		/// </summary>
		[CLSCompliant(false)]
		internal protected LogErpFacturasEmitidas _UpToLogErpFacturasEmitidasByIdLogfk;
		
		virtual public System.Int32? IdLinea
		{
			get
			{
				// Column names mix spelling styles (Id_Linea, orden, cant_alquiler) and are passed
				// exactly as written.
				return base.GetSystemInt32("Id_Linea");
			}
			
			set
			{
				if(base.SetSystemInt32("Id_Linea", value))
				{
				}
			}
		}		
		
		virtual public System.Int32? IdCabeceraFk
		{
			get
			{
				return base.GetSystemInt32("Id_Cabecera_fk");
			}
			
			set
			{
				if(base.SetSystemInt32("Id_Cabecera_fk", value))
				{
				}
			}
		}		
		
		virtual public System.String CodArticulo
		{
			get
			{
				return base.GetSystemString("Cod_Articulo");
			}
			
			set
			{
				if(base.SetSystemString("Cod_Articulo", value))
				{
				}
			}
		}		
		
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString("Descripcion");
			}
			
			set
			{
				if(base.SetSystemString("Descripcion", value))
				{
				}
			}
		}		
		
		virtual public System.String LoteProducto
		{
			get
			{
				return base.GetSystemString("LoteProducto");
			}
			
			set
			{
				if(base.SetSystemString("LoteProducto", value))
				{
				}
			}
		}		
		
		virtual public System.String NumSeria
		{
			get
			{
				return base.GetSystemString("NumSeria");
			}
			
			set
			{
				if(base.SetSystemString("NumSeria", value))
				{
				}
			}
		}		
		
		/// <summary>
		/// Nullable like every numeric property here, so callers must handle null before doing
		/// arithmetic with it.
		/// </summary>
		virtual public System.Decimal? Precio
		{
			get
			{
				return base.GetSystemDecimal("Precio");
			}
			
			set
			{
				if(base.SetSystemDecimal("Precio", value))
				{
				}
			}
		}		
		
		virtual public System.Decimal? PrecioCosto
		{
			get
			{
				return base.GetSystemDecimal("Precio_Costo");
			}
			
			set
			{
				if(base.SetSystemDecimal("Precio_Costo", value))
				{
				}
			}
		}		
		
		virtual public System.Decimal? Cantidad
		{
			get
			{
				return base.GetSystemDecimal("Cantidad");
			}
			
			set
			{
				if(base.SetSystemDecimal("Cantidad", value))
				{
				}
			}
		}		
		
		virtual public System.Decimal? PorcDto
		{
			get
			{
				return base.GetSystemDecimal("Porc_Dto");
			}
			
			set
			{
				if(base.SetSystemDecimal("Porc_Dto", value))
				{
				}
			}
		}		
		
		virtual public System.Decimal? PorcIva
		{
			get
			{
				return base.GetSystemDecimal("Porc_Iva");
			}
			
			set
			{
				if(base.SetSystemDecimal("Porc_Iva", value))
				{
				}
			}
		}		
		
		virtual public System.Decimal? DtoCantidad
		{
			get
			{
				return base.GetSystemDecimal("Dto_Cantidad");
			}
			
			set
			{
				if(base.SetSystemDecimal("Dto_Cantidad", value))
				{
				}
			}
		}		
		
		virtual public System.String CodFamilia
		{
			get
			{
				return base.GetSystemString("Cod_Familia");
			}
			
			set
			{
				if(base.SetSystemString("Cod_Familia", value))
				{
				}
			}
		}		
		
		virtual public System.String DescFamilia
		{
			get
			{
				return base.GetSystemString("Desc_Familia");
			}
			
			set
			{
				if(base.SetSystemString("Desc_Familia", value))
				{
				}
			}
		}		
		
		virtual public System.String Almacen
		{
			get
			{
				return base.GetSystemString("Almacen");
			}
			
			set
			{
				if(base.SetSystemString("Almacen", value))
				{
				}
			}
		}		
		
		virtual public System.String AlmacenNombre
		{
			get
			{
				return base.GetSystemString("Almacen_Nombre");
			}
			
			set
			{
				if(base.SetSystemString("Almacen_Nombre", value))
				{
				}
			}
		}		
		
		virtual public System.Int32? Orden
		{
			get
			{
				return base.GetSystemInt32("orden");
			}
			
			set
			{
				if(base.SetSystemInt32("orden", value))
				{
				}
			}
		}		
		
		virtual public System.String CodBarras
		{
			get
			{
				return base.GetSystemString("Cod_Barras");
			}
			
			set
			{
				if(base.SetSystemString("Cod_Barras", value))
				{
				}
			}
		}		
		
		virtual public System.Decimal? PrecioIva
		{
			get
			{
				return base.GetSystemDecimal("Precio_Iva");
			}
			
			set
			{
				if(base.SetSystemDecimal("Precio_Iva", value))
				{
				}
			}
		}		
		
		virtual public System.Decimal? CuotaIva
		{
			get
			{
				return base.GetSystemDecimal("Cuota_Iva");
			}
			
			set
			{
				if(base.SetSystemDecimal("Cuota_Iva", value))
				{
				}
			}
		}		
		
		virtual public System.Decimal? CuotaIvaTotal
		{
			get
			{
				return base.GetSystemDecimal("Cuota_Iva_Total");
			}
			
			set
			{
				if(base.SetSystemDecimal("Cuota_Iva_Total", value))
				{
				}
			}
		}		
		
		virtual public System.Decimal? Total
		{
			get
			{
				return base.GetSystemDecimal("Total");
			}
			
			set
			{
				if(base.SetSystemDecimal("Total", value))
				{
				}
			}
		}		
		
		virtual public System.Decimal? TotalLinea
		{
			get
			{
				return base.GetSystemDecimal("Total_Linea");
			}
			
			set
			{
				if(base.SetSystemDecimal("Total_Linea", value))
				{
				}
			}
		}		
		
		virtual public System.String DescripcionLarga
		{
			get
			{
				return base.GetSystemString("Descripcion_Larga");
			}
			
			set
			{
				if(base.SetSystemString("Descripcion_Larga", value))
				{
				}
			}
		}		
		
		virtual public System.Decimal? PorcentRet
		{
			get
			{
				return base.GetSystemDecimal("PorcentRet");
			}
			
			set
			{
				if(base.SetSystemDecimal("PorcentRet", value))
				{
				}
			}
		}		
		
		virtual public System.Decimal? ImporteRet
		{
			get
			{
				return base.GetSystemDecimal("ImporteRet");
			}
			
			set
			{
				if(base.SetSystemDecimal("ImporteRet", value))
				{
				}
			}
		}		
		
		/// <summary>
		/// Last mapped column. A new column needs a property here, a case in the string switch of
		/// SetProperty, a case in the typed switch if it is numeric, and an esStrings member.
		/// </summary>
		virtual public System.Decimal? CantAlquiler
		{
			get
			{
				return base.GetSystemDecimal("cant_alquiler");
			}
			
			set
			{
				if(base.SetSystemDecimal("cant_alquiler", value))
				{
				}
			}
		}		
		#endregion
		
		#region String Properties

		/// <summary>
		/// Builds one esStrings view per entity on first use; the backing field is NonSerialized,
		/// so after deserialization the first access builds a new one.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute( false )]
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
		/// String view over the typed properties: getters turn null into an empty string and
		/// setters turn null or empty into null, so an unset value stays null across a read and
		/// write.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Holds the entity it writes through and keeps no values of its own.
			/// </summary>
			public esStrings(esLogErpFacturasEmitidasLineas entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Convert.ToString formats with the current culture, so 42 reads as "42"; null
					// reads as the empty string, never as the text null.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty input clears the column; other text must parse as Int32, or
					// Convert.ToInt32 throws FormatException, or OverflowException beyond the
					// Int32 range.
					if(value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String IdLogfk
			{
				get
				{
					System.Int32? data = entity.IdLogfk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IdLogfk = null;
					else
						entity.IdLogfk = Convert.ToInt32(value);
				}
			}
				
			public System.String IdLinea
			{
				get
				{
					System.Int32? data = entity.IdLinea;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IdLinea = null;
					else
						entity.IdLinea = Convert.ToInt32(value);
				}
			}
				
			public System.String IdCabeceraFk
			{
				get
				{
					System.Int32? data = entity.IdCabeceraFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IdCabeceraFk = null;
					else
						entity.IdCabeceraFk = Convert.ToInt32(value);
				}
			}
				
			public System.String CodArticulo
			{
				get
				{
					System.String data = entity.CodArticulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// For string columns the empty string is stored as null, so through this view
					// an empty value cannot be kept apart from a missing one.
					if(value == null || value.Length == 0)
						entity.CodArticulo = null;
					else
						entity.CodArticulo = Convert.ToString(value);
				}
			}
				
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Descripcion = null;
					else
						entity.Descripcion = Convert.ToString(value);
				}
			}
				
			public System.String LoteProducto
			{
				get
				{
					System.String data = entity.LoteProducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.LoteProducto = null;
					else
						entity.LoteProducto = Convert.ToString(value);
				}
			}
				
			public System.String NumSeria
			{
				get
				{
					System.String data = entity.NumSeria;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.NumSeria = null;
					else
						entity.NumSeria = Convert.ToString(value);
				}
			}
				
			public System.String Precio
			{
				get
				{
					System.Decimal? data = entity.Precio;
					// Decimals are written in the current culture's format, and the setter parses
					// with that same culture, so text read here can be written back unchanged
					// within one culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Precio = null;
					else
						entity.Precio = Convert.ToDecimal(value);
				}
			}
				
			public System.String PrecioCosto
			{
				get
				{
					System.Decimal? data = entity.PrecioCosto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PrecioCosto = null;
					else
						entity.PrecioCosto = Convert.ToDecimal(value);
				}
			}
				
			public System.String Cantidad
			{
				get
				{
					System.Decimal? data = entity.Cantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Cantidad = null;
					else
						entity.Cantidad = Convert.ToDecimal(value);
				}
			}
				
			public System.String PorcDto
			{
				get
				{
					System.Decimal? data = entity.PorcDto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PorcDto = null;
					else
						entity.PorcDto = Convert.ToDecimal(value);
				}
			}
				
			public System.String PorcIva
			{
				get
				{
					System.Decimal? data = entity.PorcIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PorcIva = null;
					else
						entity.PorcIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String DtoCantidad
			{
				get
				{
					System.Decimal? data = entity.DtoCantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DtoCantidad = null;
					else
						entity.DtoCantidad = Convert.ToDecimal(value);
				}
			}
				
			public System.String CodFamilia
			{
				get
				{
					System.String data = entity.CodFamilia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CodFamilia = null;
					else
						entity.CodFamilia = Convert.ToString(value);
				}
			}
				
			public System.String DescFamilia
			{
				get
				{
					System.String data = entity.DescFamilia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DescFamilia = null;
					else
						entity.DescFamilia = Convert.ToString(value);
				}
			}
				
			public System.String Almacen
			{
				get
				{
					System.String data = entity.Almacen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Almacen = null;
					else
						entity.Almacen = Convert.ToString(value);
				}
			}
				
			public System.String AlmacenNombre
			{
				get
				{
					System.String data = entity.AlmacenNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlmacenNombre = null;
					else
						entity.AlmacenNombre = Convert.ToString(value);
				}
			}
				
			public System.String Orden
			{
				get
				{
					System.Int32? data = entity.Orden;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Orden = null;
					else
						entity.Orden = Convert.ToInt32(value);
				}
			}
				
			public System.String CodBarras
			{
				get
				{
					System.String data = entity.CodBarras;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CodBarras = null;
					else
						entity.CodBarras = Convert.ToString(value);
				}
			}
				
			public System.String PrecioIva
			{
				get
				{
					System.Decimal? data = entity.PrecioIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PrecioIva = null;
					else
						entity.PrecioIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String CuotaIva
			{
				get
				{
					System.Decimal? data = entity.CuotaIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CuotaIva = null;
					else
						entity.CuotaIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String CuotaIvaTotal
			{
				get
				{
					System.Decimal? data = entity.CuotaIvaTotal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CuotaIvaTotal = null;
					else
						entity.CuotaIvaTotal = Convert.ToDecimal(value);
				}
			}
				
			public System.String Total
			{
				get
				{
					System.Decimal? data = entity.Total;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Total = null;
					else
						entity.Total = Convert.ToDecimal(value);
				}
			}
				
			public System.String TotalLinea
			{
				get
				{
					System.Decimal? data = entity.TotalLinea;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.TotalLinea = null;
					else
						entity.TotalLinea = Convert.ToDecimal(value);
				}
			}
				
			public System.String DescripcionLarga
			{
				get
				{
					System.String data = entity.DescripcionLarga;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DescripcionLarga = null;
					else
						entity.DescripcionLarga = Convert.ToString(value);
				}
			}
				
			public System.String PorcentRet
			{
				get
				{
					System.Decimal? data = entity.PorcentRet;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PorcentRet = null;
					else
						entity.PorcentRet = Convert.ToDecimal(value);
				}
			}
				
			public System.String ImporteRet
			{
				get
				{
					System.Decimal? data = entity.ImporteRet;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ImporteRet = null;
					else
						entity.ImporteRet = Convert.ToDecimal(value);
				}
			}
				
			public System.String CantAlquiler
			{
				get
				{
					System.Decimal? data = entity.CantAlquiler;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CantAlquiler = null;
					else
						entity.CantAlquiler = Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// Set once by the constructor; every accessor reads and writes through this entity.
			/// </summary>
			private esLogErpFacturasEmitidasLineas entity;
		}		
		#endregion
		
		#region Query Logic
		
		/// <summary>
		/// Every query that loads this entity must pass through here: it routes the loaded table to
		/// OnQueryLoaded and gives the query this entity's connection.
		/// </summary>
		protected void InitQuery(esLogErpFacturasEmitidasLineasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
	        query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity runs before the row count check, so when that check throws, the
			// entity already holds the loaded rows.
			bool dataFound = this.PopulateEntity(table);
			
			// A query matching more than one row is an error for a single entity; several rows
			// belong in the collection type.
			if (this.RowCount > 1)
			{
				throw new Exception("esLogErpFacturasEmitidasLineas can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion

		/// <summary>
		/// Left out of serialization; str rebuilds it on demand.
		/// </summary>
		[NonSerialized]
		private esLogErpFacturasEmitidasLineas.esStrings esstrings;
	}
}
