/*
 * Maps one row of the Erp_VistaPeticionesLineas columns onto an EntitySpaces entity, exposing each
 * column as a nullable typed property that reads and writes the entity's row through the base
 * class's typed accessors. Callers can set values by property name with SetProperty or
 * SetProperties, which either route text through the nested esStrings adapter for parsing or
 * assign an already-typed value directly. The esStrings adapter, reached lazily through str, gives
 * each typed property a text counterpart: a null value reads as an empty string, and an empty or
 * null string writes as null. Loading goes through InitQuery, which hooks OnQueryLoaded into a
 * query so the loaded table is copied into this entity, with an exception if it holds more than
 * one row.
 */
using System;
using System.Collections;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract single-row entity: all column values live in the base entity's Row, and the only
	/// field of its own is the cached esStrings adapter. A derived class can override
	/// GetDynamicQuery to supply a query. The Serializable attribute lets instances go through
	/// binary serialization, which is why the adapter field below is excluded from it.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaPeticionesLineas : esEntity
	{
		/// <summary>
		/// Cache for the adapter returned by str. It is marked NonSerialized, so after
		/// deserialization it starts out null, and the str getter then builds a fresh adapter bound
		/// to the deserialized entity.
		/// </summary>
		[System.NonSerialized]
		private esErpVistaPeticionesLineas.esStrings esstrings;

		/// <summary>
		/// Returns null at this level; a derived class can override it to return a query typed for
		/// this view, and callers without such an override get null back.
		/// </summary>
		virtual protected esErpVistaPeticionesLineasQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Creates an entity with no row yet; the first SetProperty call adds one through AddNew.
		/// </summary>
		public esErpVistaPeticionesLineas()
		{

		}

		/// <summary>
		/// Wraps an existing DataRow by handing it to the base entity, so the typed properties read
		/// and write that row instead of a new one.
		/// </summary>
		public esErpVistaPeticionesLineas(DataRow row)
			: base(row)
		{
			
		}

		/// <summary>
		/// Applies each key/value pair through SetProperty, so every entry gets the same routing:
		/// text is parsed, typed values are assigned, and unknown names throw. Pairs are applied in
		/// the dictionary's enumeration order. An exception on one entry stops the loop, and the
		/// entries before it stay written.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			// The foreach casts each key to string, so a non-string key throws
			// InvalidCastException when it is reached. An empty dictionary changes nothing and
			// does not even add a row.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets one column by its property name, creating a row first if needed. A null or string
		/// value goes through the esStrings adapter, which converts the text to the column's type.
		/// Any other value is assigned only when its runtime type exactly matches the property's
		/// type. Names without column metadata fall back to a raw column of the same name in the
		/// row's table, and anything else throws.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			// AddNew has to run before the metadata lookup and any write, because the typed
			// setters, the raw Row[name] write and the Row.Table check all use Row; on a fresh
			// entity Row would otherwise be null.
			if (this.Row == null) this.AddNew();

			// The lookup is by property name (PeticionLineaId), not column name
			// (peticion_linea_id). A null result sends control to the raw-column branch.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null takes this branch too, so a null for any property reaches the matching str
				// setter, whose null-or-empty check stores null. The test compares full type
				// names, so only a real System.String qualifies; a char or StringBuilder goes to
				// the typed branch and is not assigned there.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Worked example: SetProperty("PeticionLineaId", "42") lands here, and
						// str.PeticionLineaId calls Convert.ToInt32("42") and stores 42 through
						// the typed setter. An empty string "" stores null, and "4x" throws
						// FormatException from the conversion.
						case "PeticionLineaId":
							this.str.PeticionLineaId = (string)value;
							break;
						case "PeticionLineaPetFk":
							this.str.PeticionLineaPetFk = (string)value;
							break;
						case "PeticionLineaProdFk":
							this.str.PeticionLineaProdFk = (string)value;
							break;
						case "PeticionLineaTipo":
							this.str.PeticionLineaTipo = (string)value;
							break;
						// Decimal columns parse with Convert.ToDecimal under the current culture.
						// So "12.5" becomes 12.5m where the decimal separator is a period, and
						// "12,5" does where it is a comma.
						case "PeticionLineaCantidad":
							this.str.PeticionLineaCantidad = (string)value;
							break;
						case "PeticionLineaCantidadValidada":
							this.str.PeticionLineaCantidadValidada = (string)value;
							break;
						// Plain text columns still go through str, whose setter turns an empty
						// string into null. So SetProperty cannot store "" in
						// PeticionLineaComentario or any other string column by this route.
						case "PeticionLineaComentario":
							this.str.PeticionLineaComentario = (string)value;
							break;
						case "PeticionLineaEstado":
							this.str.PeticionLineaEstado = (string)value;
							break;
						case "PeticionLineaCoste":
							this.str.PeticionLineaCoste = (string)value;
							break;
						case "PeticionLineaIdMovOrigen":
							this.str.PeticionLineaIdMovOrigen = (string)value;
							break;
						case "PeticionLineaIdMovDestino":
							this.str.PeticionLineaIdMovDestino = (string)value;
							break;
						case "Seccion":
							this.str.Seccion = (string)value;
							break;
						case "Codproveedor":
							this.str.Codproveedor = (string)value;
							break;
						case "Razonprov":
							this.str.Razonprov = (string)value;
							break;
						case "Codproducto":
							this.str.Codproducto = (string)value;
							break;
						case "Descripcionprod":
							this.str.Descripcionprod = (string)value;
							break;
						case "Web":
							this.str.Web = (string)value;
							break;
						case "Clascodigo":
							this.str.Clascodigo = (string)value;
							break;
						case "Clasnombre":
							this.str.Clasnombre = (string)value;
							break;
						case "AcumuladoCodAlmacen":
							this.str.AcumuladoCodAlmacen = (string)value;
							break;
						case "Stockreal":
							this.str.Stockreal = (string)value;
							break;
						case "PeticionLineaCantidadGenera":
							this.str.PeticionLineaCantidadGenera = (string)value;
							break;
						case "ProductoDescCorta":
							this.str.ProductoDescCorta = (string)value;
							break;
						case "Clascodigodes":
							this.str.Clascodigodes = (string)value;
							break;
						case "Clasnombredes":
							this.str.Clasnombredes = (string)value;
							break;
						case "Stockdestino":
							this.str.Stockdestino = (string)value;
							break;
						case "PeticionNumDoc":
							this.str.PeticionNumDoc = (string)value;
							break;
						// Date columns are parsed with Convert.ToDateTime using the current
						// culture's date formats; text it cannot read as a date throws
						// FormatException.
						case "PeticionFechaDependiente":
							this.str.PeticionFechaDependiente = (string)value;
							break;
						case "PeticionFechaValida":
							this.str.PeticionFechaValida = (string)value;
							break;
						case "PeticionFechaGenera":
							this.str.PeticionFechaGenera = (string)value;
							break;
						case "PeticionEstado":
							this.str.PeticionEstado = (string)value;
							break;
						case "PeticionObservacion":
							this.str.PeticionObservacion = (string)value;
							break;
						case "Coddepart":
							this.str.Coddepart = (string)value;
							break;
						case "Codsolicitante":
							this.str.Codsolicitante = (string)value;
							break;
						case "Almacennombre":
							this.str.Almacennombre = (string)value;
							break;
						case "Almacennombredestino":
							this.str.Almacennombredestino = (string)value;
							break;
						case "Nombresolicitante":
							this.str.Nombresolicitante = (string)value;
							break;
						case "Codresponsabledepart":
							this.str.Codresponsabledepart = (string)value;
							break;
						case "Nombreresponsabledepart":
							this.str.Nombreresponsabledepart = (string)value;
							break;
						case "Codresponsablealmacen":
							this.str.Codresponsablealmacen = (string)value;
							break;
						case "Nombreresponsablealmacen":
							this.str.Nombreresponsablealmacen = (string)value;
							break;
						case "Tipomovimiento":
							this.str.Tipomovimiento = (string)value;
							break;
						case "Tipocodigo":
							this.str.Tipocodigo = (string)value;
							break;
						case "Ejercicio":
							this.str.Ejercicio = (string)value;
							break;
						case "Documento":
							this.str.Documento = (string)value;
							break;
						case "PrecioCompraGenerico":
							this.str.PrecioCompraGenerico = (string)value;
							break;
						case "PeticionLineaCantidadEntrega":
							this.str.PeticionLineaCantidadEntrega = (string)value;
							break;
						// An integer string beyond the Int32 range, such as "3000000000", makes
						// Convert.ToInt32 throw OverflowException before the setter runs, so the
						// column keeps its previous value.
						case "PeticionLineaSolicitudFk":
							this.str.PeticionLineaSolicitudFk = (string)value;
							break;
					}
				}
				else
				{
					// Non-string values: each case checks the exact runtime type name before the
					// unboxing cast, so the cast never sees a mismatched type. A value of another
					// type, such as a long for an Int32 column or a double for a Decimal column,
					// matches no assignment and is skipped without an error. String-typed
					// properties have no case here, so a non-string value for them is ignored.
					switch (name)
					{
						// Example: a boxed int 7 has type name System.Int32 and is stored. The
						// long 7L has type name System.Int64 and leaves PeticionLineaId untouched.
						case "PeticionLineaId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionLineaId = (System.Int32?)value;
							break;
						case "PeticionLineaPetFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionLineaPetFk = (System.Int32?)value;
							break;
						case "PeticionLineaProdFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionLineaProdFk = (System.Int32?)value;
							break;
						case "PeticionLineaTipo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionLineaTipo = (System.Int32?)value;
							break;
						// A boxed int such as 3 fails this test even though it would convert to
						// 3m, so the quantity is stored only when the caller boxes an actual
						// decimal.
						case "PeticionLineaCantidad":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PeticionLineaCantidad = (System.Decimal?)value;
							break;
						case "PeticionLineaCantidadValidada":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PeticionLineaCantidadValidada = (System.Decimal?)value;
							break;
						case "PeticionLineaEstado":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionLineaEstado = (System.Int32?)value;
							break;
						case "PeticionLineaCoste":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PeticionLineaCoste = (System.Decimal?)value;
							break;
						case "PeticionLineaIdMovOrigen":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionLineaIdMovOrigen = (System.Int32?)value;
							break;
						case "PeticionLineaIdMovDestino":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionLineaIdMovDestino = (System.Int32?)value;
							break;
						case "Stockreal":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Stockreal = (System.Decimal?)value;
							break;
						case "PeticionLineaCantidadGenera":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PeticionLineaCantidadGenera = (System.Decimal?)value;
							break;
						case "Stockdestino":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Stockdestino = (System.Decimal?)value;
							break;
						case "PeticionNumDoc":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionNumDoc = (System.Int32?)value;
							break;
						// Only a System.DateTime passes here; a DateTimeOffset, for example, is
						// not assigned.
						case "PeticionFechaDependiente":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PeticionFechaDependiente = (System.DateTime?)value;
							break;
						case "PeticionFechaValida":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PeticionFechaValida = (System.DateTime?)value;
							break;
						case "PeticionFechaGenera":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PeticionFechaGenera = (System.DateTime?)value;
							break;
						case "PeticionEstado":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionEstado = (System.Int32?)value;
							break;
						case "Codsolicitante":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codsolicitante = (System.Int32?)value;
							break;
						case "Codresponsabledepart":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codresponsabledepart = (System.Int32?)value;
							break;
						case "Codresponsablealmacen":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codresponsablealmacen = (System.Int32?)value;
							break;
						case "Ejercicio":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Ejercicio = (System.Int32?)value;
							break;
						case "PrecioCompraGenerico":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PrecioCompraGenerico = (System.Decimal?)value;
							break;
						case "PeticionLineaCantidadEntrega":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PeticionLineaCantidadEntrega = (System.Decimal?)value;
							break;
						// Last typed case; like the others it is reached only for a non-null value
						// that is not a string.
						case "PeticionLineaSolicitudFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionLineaSolicitudFk = (System.Int32?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Reached when the name has no property metadata but is still a column of the
				// row's table. The value is written as given, with no str parsing and no type-name
				// check, so the DataRow's own conversion rules decide whether it fits.
				this.Row[name] = value;
			}
			else
			{
				// The name is neither a mapped property nor a column of the row, and the message
				// carries the name. If the entity had no row, AddNew has already added one by this
				// point.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
	
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.peticion_linea_id
		/// </summary>
		virtual public System.Int32? PeticionLineaId
		{
			get
			{
				// Reads by column name (peticion_linea_id) through the base accessor. The Int32?
				// result is what the esStrings getter turns into an empty string when it is null.
				return base.GetSystemInt32("peticion_linea_id");
			}
			
			set
			{
				// Typed setters write by column name through the base entity. SetProperty and the
				// esStrings adapter both end up in setters like this one rather than writing Row
				// directly.
				base.SetSystemInt32("peticion_linea_id", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.peticion_linea_pet_fk
		/// </summary>
		virtual public System.Int32? PeticionLineaPetFk
		{
			get
			{
				return base.GetSystemInt32("peticion_linea_pet_fk");
			}
			
			set
			{
				base.SetSystemInt32("peticion_linea_pet_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.peticion_linea_prod_fk
		/// </summary>
		virtual public System.Int32? PeticionLineaProdFk
		{
			get
			{
				return base.GetSystemInt32("peticion_linea_prod_fk");
			}
			
			set
			{
				base.SetSystemInt32("peticion_linea_prod_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.peticion_linea_tipo
		/// </summary>
		virtual public System.Int32? PeticionLineaTipo
		{
			get
			{
				return base.GetSystemInt32("peticion_linea_tipo");
			}
			
			set
			{
				base.SetSystemInt32("peticion_linea_tipo", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.peticion_linea_cantidad
		/// </summary>
		virtual public System.Decimal? PeticionLineaCantidad
		{
			get
			{
				// Decimal columns use the decimal accessors, and their str counterparts format the
				// value with Convert.ToString under the current culture.
				return base.GetSystemDecimal("peticion_linea_cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("peticion_linea_cantidad", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.peticion_linea_cantidad_validada
		/// </summary>
		virtual public System.Decimal? PeticionLineaCantidadValidada
		{
			get
			{
				return base.GetSystemDecimal("peticion_linea_cantidad_validada");
			}
			
			set
			{
				base.SetSystemDecimal("peticion_linea_cantidad_validada", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.peticion_linea_comentario
		/// </summary>
		virtual public System.String PeticionLineaComentario
		{
			get
			{
				return base.GetSystemString("peticion_linea_comentario");
			}
			
			set
			{
				base.SetSystemString("peticion_linea_comentario", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.peticion_linea_estado
		/// </summary>
		virtual public System.Int32? PeticionLineaEstado
		{
			get
			{
				return base.GetSystemInt32("peticion_linea_estado");
			}
			
			set
			{
				base.SetSystemInt32("peticion_linea_estado", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.peticion_linea_coste
		/// </summary>
		virtual public System.Decimal? PeticionLineaCoste
		{
			get
			{
				return base.GetSystemDecimal("peticion_linea_coste");
			}
			
			set
			{
				base.SetSystemDecimal("peticion_linea_coste", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.peticion_linea_id_mov_origen
		/// </summary>
		virtual public System.Int32? PeticionLineaIdMovOrigen
		{
			get
			{
				return base.GetSystemInt32("peticion_linea_id_mov_origen");
			}
			
			set
			{
				base.SetSystemInt32("peticion_linea_id_mov_origen", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.peticion_linea_id_mov_destino
		/// </summary>
		virtual public System.Int32? PeticionLineaIdMovDestino
		{
			get
			{
				return base.GetSystemInt32("peticion_linea_id_mov_destino");
			}
			
			set
			{
				base.SetSystemInt32("peticion_linea_id_mov_destino", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.Seccion
		/// </summary>
		virtual public System.String Seccion
		{
			get
			{
				return base.GetSystemString("Seccion");
			}
			
			set
			{
				base.SetSystemString("Seccion", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.Codproveedor
		/// </summary>
		virtual public System.String Codproveedor
		{
			get
			{
				return base.GetSystemString("Codproveedor");
			}
			
			set
			{
				base.SetSystemString("Codproveedor", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.Razonprov
		/// </summary>
		virtual public System.String Razonprov
		{
			get
			{
				return base.GetSystemString("Razonprov");
			}
			
			set
			{
				base.SetSystemString("Razonprov", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.Codproducto
		/// </summary>
		virtual public System.String Codproducto
		{
			get
			{
				return base.GetSystemString("Codproducto");
			}
			
			set
			{
				base.SetSystemString("Codproducto", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.Descripcionprod
		/// </summary>
		virtual public System.String Descripcionprod
		{
			get
			{
				return base.GetSystemString("Descripcionprod");
			}
			
			set
			{
				base.SetSystemString("Descripcionprod", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.Web
		/// </summary>
		virtual public System.String Web
		{
			get
			{
				return base.GetSystemString("Web");
			}
			
			set
			{
				base.SetSystemString("Web", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.Clascodigo
		/// </summary>
		virtual public System.String Clascodigo
		{
			get
			{
				return base.GetSystemString("Clascodigo");
			}
			
			set
			{
				base.SetSystemString("Clascodigo", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.Clasnombre
		/// </summary>
		virtual public System.String Clasnombre
		{
			get
			{
				return base.GetSystemString("Clasnombre");
			}
			
			set
			{
				base.SetSystemString("Clasnombre", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.acumulado_codAlmacen
		/// </summary>
		virtual public System.String AcumuladoCodAlmacen
		{
			get
			{
				// The column name keeps its mixed case (acumulado_codAlmacen) while the property
				// is AcumuladoCodAlmacen, so this string has to match the mapped column exactly if
				// either side is renamed.
				return base.GetSystemString("acumulado_codAlmacen");
			}
			
			set
			{
				base.SetSystemString("acumulado_codAlmacen", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.Stockreal
		/// </summary>
		virtual public System.Decimal? Stockreal
		{
			get
			{
				return base.GetSystemDecimal("Stockreal");
			}
			
			set
			{
				base.SetSystemDecimal("Stockreal", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.peticion_linea_cantidad_genera
		/// </summary>
		virtual public System.Decimal? PeticionLineaCantidadGenera
		{
			get
			{
				return base.GetSystemDecimal("peticion_linea_cantidad_genera");
			}
			
			set
			{
				base.SetSystemDecimal("peticion_linea_cantidad_genera", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.producto_desc_corta
		/// </summary>
		virtual public System.String ProductoDescCorta
		{
			get
			{
				return base.GetSystemString("producto_desc_corta");
			}
			
			set
			{
				base.SetSystemString("producto_desc_corta", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.Clascodigodes
		/// </summary>
		virtual public System.String Clascodigodes
		{
			get
			{
				return base.GetSystemString("Clascodigodes");
			}
			
			set
			{
				base.SetSystemString("Clascodigodes", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.Clasnombredes
		/// </summary>
		virtual public System.String Clasnombredes
		{
			get
			{
				return base.GetSystemString("Clasnombredes");
			}
			
			set
			{
				base.SetSystemString("Clasnombredes", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.Stockdestino
		/// </summary>
		virtual public System.Decimal? Stockdestino
		{
			get
			{
				return base.GetSystemDecimal("Stockdestino");
			}
			
			set
			{
				base.SetSystemDecimal("Stockdestino", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.peticion_num_doc
		/// </summary>
		virtual public System.Int32? PeticionNumDoc
		{
			get
			{
				return base.GetSystemInt32("peticion_num_doc");
			}
			
			set
			{
				base.SetSystemInt32("peticion_num_doc", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.peticion_fecha_dependiente
		/// </summary>
		virtual public System.DateTime? PeticionFechaDependiente
		{
			get
			{
				// Date columns come back as DateTime?. The str adapter turns them into
				// culture-formatted text and parses that text back the same way.
				return base.GetSystemDateTime("peticion_fecha_dependiente");
			}
			
			set
			{
				base.SetSystemDateTime("peticion_fecha_dependiente", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.peticion_fecha_valida
		/// </summary>
		virtual public System.DateTime? PeticionFechaValida
		{
			get
			{
				return base.GetSystemDateTime("peticion_fecha_valida");
			}
			
			set
			{
				base.SetSystemDateTime("peticion_fecha_valida", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.peticion_fecha_genera
		/// </summary>
		virtual public System.DateTime? PeticionFechaGenera
		{
			get
			{
				return base.GetSystemDateTime("peticion_fecha_genera");
			}
			
			set
			{
				base.SetSystemDateTime("peticion_fecha_genera", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.peticion_estado
		/// </summary>
		virtual public System.Int32? PeticionEstado
		{
			get
			{
				return base.GetSystemInt32("peticion_estado");
			}
			
			set
			{
				base.SetSystemInt32("peticion_estado", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.peticion_observacion
		/// </summary>
		virtual public System.String PeticionObservacion
		{
			get
			{
				return base.GetSystemString("peticion_observacion");
			}
			
			set
			{
				base.SetSystemString("peticion_observacion", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.Coddepart
		/// </summary>
		virtual public System.String Coddepart
		{
			get
			{
				return base.GetSystemString("Coddepart");
			}
			
			set
			{
				base.SetSystemString("Coddepart", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.Codsolicitante
		/// </summary>
		virtual public System.Int32? Codsolicitante
		{
			get
			{
				return base.GetSystemInt32("Codsolicitante");
			}
			
			set
			{
				base.SetSystemInt32("Codsolicitante", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.Almacennombre
		/// </summary>
		virtual public System.String Almacennombre
		{
			get
			{
				return base.GetSystemString("Almacennombre");
			}
			
			set
			{
				base.SetSystemString("Almacennombre", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.Almacennombredestino
		/// </summary>
		virtual public System.String Almacennombredestino
		{
			get
			{
				return base.GetSystemString("Almacennombredestino");
			}
			
			set
			{
				base.SetSystemString("Almacennombredestino", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.Nombresolicitante
		/// </summary>
		virtual public System.String Nombresolicitante
		{
			get
			{
				return base.GetSystemString("Nombresolicitante");
			}
			
			set
			{
				base.SetSystemString("Nombresolicitante", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.Codresponsabledepart
		/// </summary>
		virtual public System.Int32? Codresponsabledepart
		{
			get
			{
				return base.GetSystemInt32("Codresponsabledepart");
			}
			
			set
			{
				base.SetSystemInt32("Codresponsabledepart", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.Nombreresponsabledepart
		/// </summary>
		virtual public System.String Nombreresponsabledepart
		{
			get
			{
				return base.GetSystemString("Nombreresponsabledepart");
			}
			
			set
			{
				base.SetSystemString("Nombreresponsabledepart", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.Codresponsablealmacen
		/// </summary>
		virtual public System.Int32? Codresponsablealmacen
		{
			get
			{
				return base.GetSystemInt32("Codresponsablealmacen");
			}
			
			set
			{
				base.SetSystemInt32("Codresponsablealmacen", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.Nombreresponsablealmacen
		/// </summary>
		virtual public System.String Nombreresponsablealmacen
		{
			get
			{
				return base.GetSystemString("Nombreresponsablealmacen");
			}
			
			set
			{
				base.SetSystemString("Nombreresponsablealmacen", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.Tipomovimiento
		/// </summary>
		virtual public System.String Tipomovimiento
		{
			get
			{
				return base.GetSystemString("Tipomovimiento");
			}
			
			set
			{
				base.SetSystemString("Tipomovimiento", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.Tipocodigo
		/// </summary>
		virtual public System.String Tipocodigo
		{
			get
			{
				return base.GetSystemString("Tipocodigo");
			}
			
			set
			{
				base.SetSystemString("Tipocodigo", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.Ejercicio
		/// </summary>
		virtual public System.Int32? Ejercicio
		{
			get
			{
				// Ejercicio is an Int32 column, so SetProperty accepts it as a boxed int or as
				// whole-number text such as "5".
				return base.GetSystemInt32("Ejercicio");
			}
			
			set
			{
				base.SetSystemInt32("Ejercicio", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.Documento
		/// </summary>
		virtual public System.String Documento
		{
			get
			{
				return base.GetSystemString("Documento");
			}
			
			set
			{
				base.SetSystemString("Documento", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.PrecioCompraGenerico
		/// </summary>
		virtual public System.Decimal? PrecioCompraGenerico
		{
			get
			{
				// PrecioCompraGenerico is a decimal column: SetProperty assigns a boxed decimal or
				// parses its text form, and a double is not assigned.
				return base.GetSystemDecimal("PrecioCompraGenerico");
			}
			
			set
			{
				base.SetSystemDecimal("PrecioCompraGenerico", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.peticion_linea_cantidad_entrega
		/// </summary>
		virtual public System.Decimal? PeticionLineaCantidadEntrega
		{
			get
			{
				return base.GetSystemDecimal("peticion_linea_cantidad_entrega");
			}
			
			set
			{
				base.SetSystemDecimal("peticion_linea_cantidad_entrega", value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_VistaPeticionesLineas.peticion_linea_solicitud_fk
		/// </summary>
		virtual public System.Int32? PeticionLineaSolicitudFk
		{
			get
			{
				return base.GetSystemInt32("peticion_linea_solicitud_fk");
			}
			
			set
			{
				base.SetSystemInt32("peticion_linea_solicitud_fk", value);
			}
		}
		
		/// <summary>
		/// Browsable(false) hides this adapter from designers and property grids, so a bound grid
		/// shows the typed properties instead.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esErpVistaPeticionesLineas.esStrings str
		{
			get
			{
				// Built on first use and reused afterwards, so every call to str returns the same
				// adapter bound to this entity. After deserialization the field is null again and
				// a new adapter is made here.
				if (esstrings == null)
				{
					esstrings = new esErpVistaPeticionesLineas.esStrings(this);
				}
				return esstrings;
			}
		}		
		
		#region Query Logic
		/// <summary>
		/// Prepares a query to load into this entity by giving it this instance's load callback and
		/// connection. The delegate set here is how a loaded table reaches OnQueryLoaded, so it
		/// belongs before the query runs.
		/// </summary>
		protected void InitQuery(esErpVistaPeticionesLineasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Passes this entity's connection to the query through the IEntity interface, so the
			// load uses the same connection the entity holds.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Receives the loaded table, copies it into this entity and enforces the one-record rule.
		/// DebuggerNonUserCode makes the debugger step over it by default.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills the entity from the table first. Its result says whether any
			// data was found and becomes this method's return value.
			bool dataFound = this.PopulateEntity(table);
			
			// The count is checked after populating, so with two or more rows the exception is
			// thrown while the entity already holds them. Zero or one row passes, so a query
			// loaded into this entity needs a filter that selects at most one line.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaPeticionesLineas can only hold one record of data");
			}
			
			// True when data was found, false for an empty result; no match is reported through
			// this value rather than as an exception.
			return dataFound;
		}		
		#endregion
		
		/// <summary>
		/// Text view of the entity: each property mirrors the typed property of the same name and
		/// converts on the fly, holding no state besides the entity reference. A write of text just
		/// read back restores an integer or decimal value under an unchanged culture. Dates lose
		/// fractional seconds because their default text form omits them.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Binds the adapter to one entity; the str getter passes the owning entity, so reads
			/// and writes follow that entity's current row.
			/// </summary>
			public esStrings(esErpVistaPeticionesLineas entity)
			{
				this.entity = entity;
			}

			/// <summary>
			/// Owning entity; every property here reads or writes through it rather than keeping
			/// values of its own.
			/// </summary>
			private esErpVistaPeticionesLineas entity;
			public System.String PeticionLineaId
			{
				get
				{
					System.Int32? data = entity.PeticionLineaId;
					// Null becomes String.Empty; otherwise the boxed Int32 is formatted, so 42
					// gives "42".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null and "" both clear the column. Other text must parse as an Int32, or
					// Convert.ToInt32 throws FormatException for "abc" or OverflowException for
					// "3000000000", and the column keeps its old value.
					if(value == null || value.Length == 0)
						entity.PeticionLineaId = null;
					else
						entity.PeticionLineaId = Convert.ToInt32(value);
				}
			}
			public System.String PeticionLineaPetFk
			{
				get
				{
					System.Int32? data = entity.PeticionLineaPetFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PeticionLineaPetFk = null;
					else
						entity.PeticionLineaPetFk = Convert.ToInt32(value);
				}
			}
			public System.String PeticionLineaProdFk
			{
				get
				{
					System.Int32? data = entity.PeticionLineaProdFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PeticionLineaProdFk = null;
					else
						entity.PeticionLineaProdFk = Convert.ToInt32(value);
				}
			}
			public System.String PeticionLineaTipo
			{
				get
				{
					System.Int32? data = entity.PeticionLineaTipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PeticionLineaTipo = null;
					else
						entity.PeticionLineaTipo = Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// Text form of PeticionLineaCantidad, one of the decimal columns.
			/// </summary>
			public System.String PeticionLineaCantidad
			{
				get
				{
					System.Decimal? data = entity.PeticionLineaCantidad;
					// Formatting uses the current culture, so 12.5m reads as "12.5" or "12,5"
					// depending on the decimal separator in effect.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Parsing also uses the current culture, so text taken from the getter should
					// be written back under the same culture to give the same number.
					if(value == null || value.Length == 0)
						entity.PeticionLineaCantidad = null;
					else
						entity.PeticionLineaCantidad = Convert.ToDecimal(value);
				}
			}
			public System.String PeticionLineaCantidadValidada
			{
				get
				{
					System.Decimal? data = entity.PeticionLineaCantidadValidada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PeticionLineaCantidadValidada = null;
					else
						entity.PeticionLineaCantidadValidada = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// String columns pass through unchanged apart from the null and empty-string handling.
			/// </summary>
			public System.String PeticionLineaComentario
			{
				get
				{
					System.String data = entity.PeticionLineaComentario;
					// A null column reads as "" here, so callers cannot tell null from an empty
					// string through this property.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty string is stored as null, so "" never reaches the column through
					// this adapter.
					if(value == null || value.Length == 0)
						entity.PeticionLineaComentario = null;
					else
						entity.PeticionLineaComentario = Convert.ToString(value);
				}
			}
			public System.String PeticionLineaEstado
			{
				get
				{
					System.Int32? data = entity.PeticionLineaEstado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PeticionLineaEstado = null;
					else
						entity.PeticionLineaEstado = Convert.ToInt32(value);
				}
			}
			public System.String PeticionLineaCoste
			{
				get
				{
					System.Decimal? data = entity.PeticionLineaCoste;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PeticionLineaCoste = null;
					else
						entity.PeticionLineaCoste = Convert.ToDecimal(value);
				}
			}
			public System.String PeticionLineaIdMovOrigen
			{
				get
				{
					System.Int32? data = entity.PeticionLineaIdMovOrigen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PeticionLineaIdMovOrigen = null;
					else
						entity.PeticionLineaIdMovOrigen = Convert.ToInt32(value);
				}
			}
			public System.String PeticionLineaIdMovDestino
			{
				get
				{
					System.Int32? data = entity.PeticionLineaIdMovDestino;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PeticionLineaIdMovDestino = null;
					else
						entity.PeticionLineaIdMovDestino = Convert.ToInt32(value);
				}
			}
			public System.String Seccion
			{
				get
				{
					System.String data = entity.Seccion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Seccion = null;
					else
						entity.Seccion = Convert.ToString(value);
				}
			}
			public System.String Codproveedor
			{
				get
				{
					System.String data = entity.Codproveedor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Codproveedor = null;
					else
						entity.Codproveedor = Convert.ToString(value);
				}
			}
			public System.String Razonprov
			{
				get
				{
					System.String data = entity.Razonprov;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Razonprov = null;
					else
						entity.Razonprov = Convert.ToString(value);
				}
			}
			public System.String Codproducto
			{
				get
				{
					System.String data = entity.Codproducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Codproducto = null;
					else
						entity.Codproducto = Convert.ToString(value);
				}
			}
			public System.String Descripcionprod
			{
				get
				{
					System.String data = entity.Descripcionprod;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Descripcionprod = null;
					else
						entity.Descripcionprod = Convert.ToString(value);
				}
			}
			public System.String Web
			{
				get
				{
					System.String data = entity.Web;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Web = null;
					else
						entity.Web = Convert.ToString(value);
				}
			}
			public System.String Clascodigo
			{
				get
				{
					System.String data = entity.Clascodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Clascodigo = null;
					else
						entity.Clascodigo = Convert.ToString(value);
				}
			}
			public System.String Clasnombre
			{
				get
				{
					System.String data = entity.Clasnombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Clasnombre = null;
					else
						entity.Clasnombre = Convert.ToString(value);
				}
			}
			public System.String AcumuladoCodAlmacen
			{
				get
				{
					System.String data = entity.AcumuladoCodAlmacen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AcumuladoCodAlmacen = null;
					else
						entity.AcumuladoCodAlmacen = Convert.ToString(value);
				}
			}
			public System.String Stockreal
			{
				get
				{
					System.Decimal? data = entity.Stockreal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same current-culture decimal parsing as PeticionLineaCantidad; "" clears the
					// stock value to null rather than setting it to zero.
					if(value == null || value.Length == 0)
						entity.Stockreal = null;
					else
						entity.Stockreal = Convert.ToDecimal(value);
				}
			}
			public System.String PeticionLineaCantidadGenera
			{
				get
				{
					System.Decimal? data = entity.PeticionLineaCantidadGenera;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PeticionLineaCantidadGenera = null;
					else
						entity.PeticionLineaCantidadGenera = Convert.ToDecimal(value);
				}
			}
			public System.String ProductoDescCorta
			{
				get
				{
					System.String data = entity.ProductoDescCorta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ProductoDescCorta = null;
					else
						entity.ProductoDescCorta = Convert.ToString(value);
				}
			}
			public System.String Clascodigodes
			{
				get
				{
					System.String data = entity.Clascodigodes;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Clascodigodes = null;
					else
						entity.Clascodigodes = Convert.ToString(value);
				}
			}
			public System.String Clasnombredes
			{
				get
				{
					System.String data = entity.Clasnombredes;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Clasnombredes = null;
					else
						entity.Clasnombredes = Convert.ToString(value);
				}
			}
			public System.String Stockdestino
			{
				get
				{
					System.Decimal? data = entity.Stockdestino;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Stockdestino = null;
					else
						entity.Stockdestino = Convert.ToDecimal(value);
				}
			}
			public System.String PeticionNumDoc
			{
				get
				{
					System.Int32? data = entity.PeticionNumDoc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PeticionNumDoc = null;
					else
						entity.PeticionNumDoc = Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// Text form of PeticionFechaDependiente, one of the date columns.
			/// </summary>
			public System.String PeticionFechaDependiente
			{
				get
				{
					System.DateTime? data = entity.PeticionFechaDependiente;
					// Convert.ToString gives the current culture's general date-and-time text,
					// which has no fractional seconds.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Parses with the current culture's date formats; text that is not a date
					// throws FormatException and leaves the column as it was.
					if(value == null || value.Length == 0)
						entity.PeticionFechaDependiente = null;
					else
						entity.PeticionFechaDependiente = Convert.ToDateTime(value);
				}
			}
			public System.String PeticionFechaValida
			{
				get
				{
					System.DateTime? data = entity.PeticionFechaValida;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PeticionFechaValida = null;
					else
						entity.PeticionFechaValida = Convert.ToDateTime(value);
				}
			}
			public System.String PeticionFechaGenera
			{
				get
				{
					System.DateTime? data = entity.PeticionFechaGenera;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PeticionFechaGenera = null;
					else
						entity.PeticionFechaGenera = Convert.ToDateTime(value);
				}
			}
			public System.String PeticionEstado
			{
				get
				{
					System.Int32? data = entity.PeticionEstado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PeticionEstado = null;
					else
						entity.PeticionEstado = Convert.ToInt32(value);
				}
			}
			public System.String PeticionObservacion
			{
				get
				{
					System.String data = entity.PeticionObservacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PeticionObservacion = null;
					else
						entity.PeticionObservacion = Convert.ToString(value);
				}
			}
			public System.String Coddepart
			{
				get
				{
					System.String data = entity.Coddepart;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Coddepart is a text column, so its value is stored as given, with only an
					// empty string turned into null.
					if(value == null || value.Length == 0)
						entity.Coddepart = null;
					else
						entity.Coddepart = Convert.ToString(value);
				}
			}
			public System.String Codsolicitante
			{
				get
				{
					System.Int32? data = entity.Codsolicitante;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Codsolicitante is an Int32 column: text must parse as a whole number, unlike
					// the text column Coddepart above.
					if(value == null || value.Length == 0)
						entity.Codsolicitante = null;
					else
						entity.Codsolicitante = Convert.ToInt32(value);
				}
			}
			public System.String Almacennombre
			{
				get
				{
					System.String data = entity.Almacennombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Almacennombre = null;
					else
						entity.Almacennombre = Convert.ToString(value);
				}
			}
			public System.String Almacennombredestino
			{
				get
				{
					System.String data = entity.Almacennombredestino;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Almacennombredestino = null;
					else
						entity.Almacennombredestino = Convert.ToString(value);
				}
			}
			public System.String Nombresolicitante
			{
				get
				{
					System.String data = entity.Nombresolicitante;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Nombresolicitante = null;
					else
						entity.Nombresolicitante = Convert.ToString(value);
				}
			}
			public System.String Codresponsabledepart
			{
				get
				{
					System.Int32? data = entity.Codresponsabledepart;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Codresponsabledepart = null;
					else
						entity.Codresponsabledepart = Convert.ToInt32(value);
				}
			}
			public System.String Nombreresponsabledepart
			{
				get
				{
					System.String data = entity.Nombreresponsabledepart;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Nombreresponsabledepart = null;
					else
						entity.Nombreresponsabledepart = Convert.ToString(value);
				}
			}
			public System.String Codresponsablealmacen
			{
				get
				{
					System.Int32? data = entity.Codresponsablealmacen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Codresponsablealmacen = null;
					else
						entity.Codresponsablealmacen = Convert.ToInt32(value);
				}
			}
			public System.String Nombreresponsablealmacen
			{
				get
				{
					System.String data = entity.Nombreresponsablealmacen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Nombreresponsablealmacen = null;
					else
						entity.Nombreresponsablealmacen = Convert.ToString(value);
				}
			}
			public System.String Tipomovimiento
			{
				get
				{
					System.String data = entity.Tipomovimiento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Tipomovimiento = null;
					else
						entity.Tipomovimiento = Convert.ToString(value);
				}
			}
			public System.String Tipocodigo
			{
				get
				{
					System.String data = entity.Tipocodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Tipocodigo = null;
					else
						entity.Tipocodigo = Convert.ToString(value);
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
					// Empty text clears Ejercicio to null rather than 0; any other text goes
					// through Convert.ToInt32.
					if(value == null || value.Length == 0)
						entity.Ejercicio = null;
					else
						entity.Ejercicio = Convert.ToInt32(value);
				}
			}
			public System.String Documento
			{
				get
				{
					System.String data = entity.Documento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Documento = null;
					else
						entity.Documento = Convert.ToString(value);
				}
			}
			public System.String PrecioCompraGenerico
			{
				get
				{
					System.Decimal? data = entity.PrecioCompraGenerico;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PrecioCompraGenerico = null;
					else
						entity.PrecioCompraGenerico = Convert.ToDecimal(value);
				}
			}
			public System.String PeticionLineaCantidadEntrega
			{
				get
				{
					System.Decimal? data = entity.PeticionLineaCantidadEntrega;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PeticionLineaCantidadEntrega = null;
					else
						entity.PeticionLineaCantidadEntrega = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Text form of PeticionLineaSolicitudFk, the last adapter property; it follows the
			/// same Int32 rules as PeticionLineaId.
			/// </summary>
			public System.String PeticionLineaSolicitudFk
			{
				get
				{
					System.Int32? data = entity.PeticionLineaSolicitudFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PeticionLineaSolicitudFk = null;
					else
						entity.PeticionLineaSolicitudFk = Convert.ToInt32(value);
				}
			}
		}


	}
}
