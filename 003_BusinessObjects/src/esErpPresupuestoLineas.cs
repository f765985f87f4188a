/*
 * Represents one row of the ErpPresupuesto_Lineas table as a typed entity on top of the
 * EntitySpaces esEntity base. LoadByPrimaryKey chooses between a dynamic query and a stored
 * procedure. A query wired through InitQuery hands its result table to OnQueryLoaded, which fills
 * the row and refuses more than one record. Each typed property reads or writes one named column
 * of that row, and three key properties drop a cached related object when their setter reports
 * true. SetProperty and SetProperties accept loosely typed values by name: text and null go
 * through the nested esStrings view, and other values go through the typed properties.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Linq;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// The class is abstract, so only a concrete subclass is ever instantiated. It is marked
	/// Serializable, so its fields travel with it, except the string view, which is rebuilt after
	/// deserialization.
	/// </summary>
	[Serializable]
	abstract public class esErpPresupuestoLineas : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Holds the related ErpObrCargosMateriales reached through PreslineaCargo. The
		/// PreslineaCargo setter resets it to null when SetSystemInt32 returns true, so a later
		/// navigation does not return the object tied to an earlier key. It is marked
		/// CLSCompliant(false) because a visible member whose name starts with an underscore is not
		/// CLS-compliant.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpObrCargosMateriales _UpToErpObrCargosMaterialesByPreslineaCargo;
		/// <summary>
		/// Holds the parent ErpPresupuesto reached through PresLineaPresupuestoFk. That setter
		/// resets it to null when SetSystemInt32 returns true, so the cached parent cannot outlive
		/// a change of the foreign key value.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpPresupuesto _UpToErpPresupuestoByPresLineaPresupuestoFk;
		/// <summary>
		/// Holds the related ErpProductoSerie reached through PreslineaProdSerie. That setter
		/// resets it to null when SetSystemInt32 returns true, which keeps the cached object in
		/// step with the key column.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpProductoSerie _UpToErpProductoSerieByPreslineaProdSerie;

		/// <summary>
		/// Returns null at this level. LoadByPrimaryKeyDynamic calls Where on the returned object
		/// without a null check, so the dynamic load path needs an override that returns a real
		/// query.
		/// </summary>
		protected virtual esErpPresupuestoLineasQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Starts with no backing row. The first SetProperty call creates one through AddNew, so a
		/// fresh entity can be filled by name without any load.
		/// </summary>
		public esErpPresupuestoLineas()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow through the esEntity base. Every typed property then reads and
		/// writes that row's columns directly.
		/// </summary>
		public esErpPresupuestoLineas(DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// Picks the load path from the connection's SqlAccessType and returns the bool reported by
		/// that path. Only DynamicSQL leads to the query route; every other setting calls the
		/// stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int presLineaId)
		{
			// The test is for DynamicSQL alone. Any other enum value, whatever it is, falls into
			// the stored-procedure branch.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL) 
				return LoadByPrimaryKeyDynamic(presLineaId); 
			else 
				return LoadByPrimaryKeyStoredProcedure(presLineaId);
		}

		/// <summary>
		/// Uses the same dispatch, but the caller's sqlAccessType replaces the connection setting.
		/// For example, passing DynamicSQL forces the query route even when the connection is set
		/// for stored procedures.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int presLineaId)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL) 
				return LoadByPrimaryKeyDynamic(presLineaId); 
			else 
				return LoadByPrimaryKeyStoredProcedure(presLineaId);
		}

		/// <summary>
		/// Builds a query that is filtered on the key column and lets the query load itself.
		/// Whether that fills this entity depends on the query having been wired with InitQuery.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int presLineaId)
		{
			esErpPresupuestoLineasQuery query = this.GetDynamicQuery();
			// The only filter is the primary key, so at most one row is expected. When the query
			// was set up by InitQuery, OnQueryLoaded throws if more than one row comes back.
			query.Where(query.PresLineaId == presLineaId);
			return query.Load();
		}

		/// <summary>
		/// Loads through the stored procedure whose name es.spLoadByPrimaryKey supplies, passing
		/// the key as its only parameter.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int presLineaId)
		{
			esParameters parms = new esParameters();
			// The key is passed under the column name PresLinea_Id, not the property name
			// PresLineaId. The procedure's parameter must be bound by that spelling.
			parms.Add("PresLinea_Id",presLineaId);

			// Returns the base Load result for the procedure call. The row is filled from whatever
			// the procedure returns.
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Applies each dictionary entry through SetProperty in the dictionary's enumeration order.
		/// An unknown name throws partway through and leaves the entries already applied in place.
		/// A key that is not a string fails the foreach cast with InvalidCastException.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Resolves name first against the property metadata, then against the raw columns of the
		/// row, and throws if neither matches. Values of the wrong type for a mapped property are
		/// dropped rather than reported.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates the backing row before the name is checked. A call that then throws for an
			// unknown name has still added a new row.
			if (this.Row == null) this.AddNew();
				
			// Looks up by property name, such as PresLineaPrecio, not by column name, such as
			// PresLinea_Precio. A column name gets no match here and falls through to the
			// Row.Table.Columns check below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and text take the str route, which parses text into the column type. Every
				// other value must already have the exact CLR type. Null never reaches the typed
				// switch. For example, SetProperty("PresLineaPrecio", null) runs
				// str.PresLineaPrecio = null, which clears the column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Example: SetProperty("PresLineaId", "42") stores 42 through
						// Convert.ToInt32, and "" stores null. Text that is not an integer throws
						// FormatException out of SetProperty.
						case "PresLineaId": this.str.PresLineaId = (string)value; break;							
						// Writing the foreign key as text still passes through the typed setter,
						// so the cached ErpPresupuesto is reset exactly as it would be on a direct
						// assignment.
						case "PresLineaPresupuestoFk": this.str.PresLineaPresupuestoFk = (string)value; break;							
						// Text columns keep the given string unchanged, except that "" is stored
						// as null.
						case "PresLineaCodArticulo": this.str.PresLineaCodArticulo = (string)value; break;							
						case "PresLineaAtributo1": this.str.PresLineaAtributo1 = (string)value; break;							
						case "PresLineaAtributo2": this.str.PresLineaAtributo2 = (string)value; break;							
						case "PresLineaCaracteristica1": this.str.PresLineaCaracteristica1 = (string)value; break;							
						case "PresLineaCaracteristica2": this.str.PresLineaCaracteristica2 = (string)value; break;							
						case "PresLineaLoteProducto": this.str.PresLineaLoteProducto = (string)value; break;							
						// Example: SetProperty("PresLineaCantidad", "2.5") reaches
						// Convert.ToDecimal, which parses with the current culture's separators.
						// The same text can therefore give different numbers under different
						// cultures.
						case "PresLineaPrecio": this.str.PresLineaPrecio = (string)value; break;							
						case "PresLineaCantidad": this.str.PresLineaCantidad = (string)value; break;							
						case "PresLineaPorcDto": this.str.PresLineaPorcDto = (string)value; break;							
						case "PresLineaPorcIVA": this.str.PresLineaPorcIVA = (string)value; break;							
						case "PresLineaTotal": this.str.PresLineaTotal = (string)value; break;							
						// Date text is parsed by Convert.ToDateTime with the current culture. Text
						// that is not a recognisable date throws FormatException.
						case "PresLineaFechaCaducidad": this.str.PresLineaFechaCaducidad = (string)value; break;							
						case "PresLineaDctoLineal": this.str.PresLineaDctoLineal = (string)value; break;							
						case "PresLineaProdatributo1Nombre": this.str.PresLineaProdatributo1Nombre = (string)value; break;							
						case "PresLineaProdatributo2Nombre": this.str.PresLineaProdatributo2Nombre = (string)value; break;							
						case "PresLineaProdCaracteristica1Nombre": this.str.PresLineaProdCaracteristica1Nombre = (string)value; break;							
						case "PresLineaProdCaracteristica2Nombre": this.str.PresLineaProdCaracteristica2Nombre = (string)value; break;							
						case "PresLineaProdcodFamilia": this.str.PresLineaProdcodFamilia = (string)value; break;							
						case "PresLineaProdFamiliaDescripcion": this.str.PresLineaProdFamiliaDescripcion = (string)value; break;							
						case "PresLineaCodAlmacen": this.str.PresLineaCodAlmacen = (string)value; break;							
						case "PresLineaAlmacenNombre": this.str.PresLineaAlmacenNombre = (string)value; break;							
						// Boolean text must be "True" or "False" in any letter case.
						// Convert.ToBoolean throws FormatException for text such as "1" or "yes".
						case "PresLineaProdcaduca": this.str.PresLineaProdcaduca = (string)value; break;							
						case "PresLineaProdlote": this.str.PresLineaProdlote = (string)value; break;							
						case "PresLineaProdtallaColor": this.str.PresLineaProdtallaColor = (string)value; break;							
						case "PresLineaOrden": this.str.PresLineaOrden = (string)value; break;							
						case "PreslineaProdDescripcion": this.str.PreslineaProdDescripcion = (string)value; break;							
						case "PresLineaModulo": this.str.PresLineaModulo = (string)value; break;							
						case "PreslineaCapitulo": this.str.PreslineaCapitulo = (string)value; break;							
						case "PreslineaCosto": this.str.PreslineaCosto = (string)value; break;							
						case "PresLineaTipoProducto": this.str.PresLineaTipoProducto = (string)value; break;							
						case "PreslineaOferta": this.str.PreslineaOferta = (string)value; break;							
						case "PresLineaIdLineaOferta": this.str.PresLineaIdLineaOferta = (string)value; break;							
						case "PresLineaCodTarifa": this.str.PresLineaCodTarifa = (string)value; break;							
						case "PresLineaMargen": this.str.PresLineaMargen = (string)value; break;							
						case "PresLineaCuotaIva": this.str.PresLineaCuotaIva = (string)value; break;							
						case "PresLineaCuotaIvaTotal": this.str.PresLineaCuotaIvaTotal = (string)value; break;							
						case "PresLineaPrecioIva": this.str.PresLineaPrecioIva = (string)value; break;							
						case "PresLineaTotalIva": this.str.PresLineaTotalIva = (string)value; break;							
						case "PresLineaDescLarga": this.str.PresLineaDescLarga = (string)value; break;							
						case "PresLineaRefProveedor": this.str.PresLineaRefProveedor = (string)value; break;							
						case "PresLineaReferenciaWeb": this.str.PresLineaReferenciaWeb = (string)value; break;							
						case "PresLineaAccesorio": this.str.PresLineaAccesorio = (string)value; break;							
						case "PresLineaCostoMedio": this.str.PresLineaCostoMedio = (string)value; break;							
						case "PresLineaDescAnidados": this.str.PresLineaDescAnidados = (string)value; break;							
						case "PresLineaUndesAlquiler": this.str.PresLineaUndesAlquiler = (string)value; break;							
						case "PresLineaOrdenCapitulo": this.str.PresLineaOrdenCapitulo = (string)value; break;							
						case "PreslineaIdPadre": this.str.PreslineaIdPadre = (string)value; break;							
						case "PreslineaEsCapitulo": this.str.PreslineaEsCapitulo = (string)value; break;							
						case "Seleccionado": this.str.Seleccionado = (string)value; break;							
						case "PreslineaEjecutado": this.str.PreslineaEjecutado = (string)value; break;							
						case "PreslineaPorcSeleccion": this.str.PreslineaPorcSeleccion = (string)value; break;							
						case "PreslineaEjecutadoSeleccion": this.str.PreslineaEjecutadoSeleccion = (string)value; break;							
						case "PreslineaTasa": this.str.PreslineaTasa = (string)value; break;							
						case "PreslineaIdPadreTasa": this.str.PreslineaIdPadreTasa = (string)value; break;							
						case "PreslineaCantidadEjecutada": this.str.PreslineaCantidadEjecutada = (string)value; break;							
						case "PreslineaCantidadEjecutadaSeleccion": this.str.PreslineaCantidadEjecutadaSeleccion = (string)value; break;							
						case "PreslineaVirtualCodProd": this.str.PreslineaVirtualCodProd = (string)value; break;							
						case "PreslineaVirtualCrear": this.str.PreslineaVirtualCrear = (string)value; break;							
						// Passing the series key as text still runs the typed setter, so the
						// cached ErpProductoSerie is dropped as well.
						case "PreslineaProdSerie": this.str.PreslineaProdSerie = (string)value; break;							
						case "PreslineaCargo": this.str.PreslineaCargo = (string)value; break;							
						case "PreslineaReferenciaPresto": this.str.PreslineaReferenciaPresto = (string)value; break;							
						case "PreslineaRetal": this.str.PreslineaRetal = (string)value; break;							
						case "PreslineaHorasTarea": this.str.PreslineaHorasTarea = (string)value; break;							
						case "PreslineaFechaInicio": this.str.PreslineaFechaInicio = (string)value; break;							
						case "PreslineaParteId": this.str.PreslineaParteId = (string)value; break;							
						case "PreslineaUnidadesPiezas": this.str.PreslineaUnidadesPiezas = (string)value; break;							
						case "PreslineaMedida1": this.str.PreslineaMedida1 = (string)value; break;							
						case "PreslineaMedida2": this.str.PreslineaMedida2 = (string)value; break;							
						case "PreslineaMedida3": this.str.PreslineaMedida3 = (string)value; break;							
						// A name found in the metadata but missing from this switch leaves the row
						// unchanged and raises no error. PreslineaRowversion, which has no str
						// counterpart, is such a name when given as text.
						case "PreslineaLibre": this.str.PreslineaLibre = (string)value; break;						
					}
				}
				else
				{
					// Each case assigns only when the runtime type name matches the column's type
					// exactly. For example, the Int32 value 5 given for PresLineaPrecio fails the
					// System.Decimal test and is silently skipped, and so is a long given for
					// PresLineaId.
					switch (name)
					{
						case "PresLineaId":
							
							// A boxed int unboxes directly to Int32?, because a Nullable<int> that
							// holds a value boxes as a plain Int32. A value that arrives here
							// therefore always casts cleanly.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PresLineaId = (Int32?)value;
							break;
						
						// Assigning through the typed property, rather than writing the row, is
						// what lets the setter reset the cached ErpPresupuesto.
						case "PresLineaPresupuestoFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PresLineaPresupuestoFk = (Int32?)value;
							break;
						
						case "PresLineaAtributo1":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PresLineaAtributo1 = (Int32?)value;
							break;
						
						case "PresLineaAtributo2":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PresLineaAtributo2 = (Int32?)value;
							break;
						
						case "PresLineaCaracteristica1":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PresLineaCaracteristica1 = (Int32?)value;
							break;
						
						case "PresLineaCaracteristica2":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PresLineaCaracteristica2 = (Int32?)value;
							break;
						
						// Only System.Decimal is accepted. A double such as 9.99 has the type name
						// System.Double and is ignored, so callers must box a decimal.
						case "PresLineaPrecio":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresLineaPrecio = (Decimal?)value;
							break;
						
						case "PresLineaCantidad":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresLineaCantidad = (Decimal?)value;
							break;
						
						case "PresLineaPorcDto":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresLineaPorcDto = (Decimal?)value;
							break;
						
						case "PresLineaPorcIVA":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresLineaPorcIVA = (Decimal?)value;
							break;
						
						case "PresLineaTotal":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresLineaTotal = (Decimal?)value;
							break;
						
						// A DateTime is stored as given, with no culture handling. Only text
						// values take the culture-dependent parse in the str route.
						case "PresLineaFechaCaducidad":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PresLineaFechaCaducidad = (DateTime?)value;
							break;
						
						case "PresLineaDctoLineal":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresLineaDctoLineal = (Decimal?)value;
							break;
						
						// Only a real bool is stored here. An int 1 or 0 fails the System.Boolean
						// test and is ignored.
						case "PresLineaProdcaduca":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PresLineaProdcaduca = (Boolean?)value;
							break;
						
						case "PresLineaProdlote":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PresLineaProdlote = (Boolean?)value;
							break;
						
						case "PresLineaProdtallaColor":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PresLineaProdtallaColor = (Boolean?)value;
							break;
						
						case "PresLineaOrden":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresLineaOrden = (Decimal?)value;
							break;
						
						case "PresLineaModulo":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PresLineaModulo = (Boolean?)value;
							break;
						
						case "PreslineaCosto":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PreslineaCosto = (Decimal?)value;
							break;
						
						case "PreslineaOferta":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PreslineaOferta = (Boolean?)value;
							break;
						
						case "PresLineaIdLineaOferta":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PresLineaIdLineaOferta = (Int32?)value;
							break;
						
						case "PresLineaMargen":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresLineaMargen = (Decimal?)value;
							break;
						
						case "PresLineaCuotaIva":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresLineaCuotaIva = (Decimal?)value;
							break;
						
						case "PresLineaCuotaIvaTotal":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresLineaCuotaIvaTotal = (Decimal?)value;
							break;
						
						case "PresLineaPrecioIva":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresLineaPrecioIva = (Decimal?)value;
							break;
						
						case "PresLineaTotalIva":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresLineaTotalIva = (Decimal?)value;
							break;
						
						case "PresLineaAccesorio":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PresLineaAccesorio = (Boolean?)value;
							break;
						
						case "PresLineaCostoMedio":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresLineaCostoMedio = (Decimal?)value;
							break;
						
						case "PresLineaUndesAlquiler":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresLineaUndesAlquiler = (Decimal?)value;
							break;
						
						case "PresLineaOrdenCapitulo":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresLineaOrdenCapitulo = (Decimal?)value;
							break;
						
						case "PreslineaIdPadre":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PreslineaIdPadre = (Int32?)value;
							break;
						
						case "PreslineaEsCapitulo":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PreslineaEsCapitulo = (Boolean?)value;
							break;
						
						case "Seleccionado":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Seleccionado = (Boolean?)value;
							break;
						
						case "PreslineaEjecutado":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PreslineaEjecutado = (Decimal?)value;
							break;
						
						case "PreslineaPorcSeleccion":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PreslineaPorcSeleccion = (Decimal?)value;
							break;
						
						case "PreslineaEjecutadoSeleccion":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PreslineaEjecutadoSeleccion = (Decimal?)value;
							break;
						
						case "PreslineaTasa":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PreslineaTasa = (Int32?)value;
							break;
						
						case "PreslineaIdPadreTasa":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PreslineaIdPadreTasa = (Int32?)value;
							break;
						
						// A byte array can only be set through this branch, because the text
						// switch has no rowversion case. Its type name is System.Byte[], so only a
						// byte[] passes the test.
						case "PreslineaRowversion":
							
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.PreslineaRowversion = (Byte[])value;
							break;
						
						case "PreslineaCantidadEjecutada":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PreslineaCantidadEjecutada = (Decimal?)value;
							break;
						
						case "PreslineaCantidadEjecutadaSeleccion":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PreslineaCantidadEjecutadaSeleccion = (Decimal?)value;
							break;
						
						case "PreslineaVirtualCrear":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PreslineaVirtualCrear = (Boolean?)value;
							break;
						
						// As with the other key cases, the typed setter resets the cached
						// ErpProductoSerie when SetSystemInt32 returns true.
						case "PreslineaProdSerie":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PreslineaProdSerie = (Int32?)value;
							break;
						
						// The typed setter resets the cached ErpObrCargosMateriales when
						// SetSystemInt32 returns true.
						case "PreslineaCargo":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PreslineaCargo = (Int32?)value;
							break;
						
						case "PreslineaRetal":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PreslineaRetal = (Int32?)value;
							break;
						
						case "PreslineaHorasTarea":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PreslineaHorasTarea = (Decimal?)value;
							break;
						
						case "PreslineaFechaInicio":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PreslineaFechaInicio = (DateTime?)value;
							break;
						
						case "PreslineaParteId":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PreslineaParteId = (Int32?)value;
							break;
						
						case "PreslineaUnidadesPiezas":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PreslineaUnidadesPiezas = (Decimal?)value;
							break;
						
						case "PreslineaMedida1":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PreslineaMedida1 = (Decimal?)value;
							break;
						
						case "PreslineaMedida2":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PreslineaMedida2 = (Decimal?)value;
							break;
						
						case "PreslineaMedida3":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PreslineaMedida3 = (Decimal?)value;
							break;
						
						case "PreslineaLibre":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PreslineaLibre = (Decimal?)value;
							break;
						
						// Text-typed names such as PresLineaCodArticulo have no case in this
						// switch. A non-string value for them, such as the int 7, is ignored
						// instead of converted.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Handles columns that exist in the row's table but are not described by the
				// property metadata. The value is written raw with no type check, so any
				// conversion or rejection is left to DataRow.
				this.Row[name] = value;
			}
			else
			{
				// The name matched neither a mapped property nor a table column. The plain
				// Exception carries that name in its message.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}


		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_Id
		/// </summary>
		virtual public int? PresLineaId
		{
			// This primary key value is what LoadByPrimaryKey filters on in the dynamic path and
			// passes as PresLinea_Id in the stored-procedure path.
			get
			{
				return base.GetSystemInt32("PresLinea_Id");
			}
			
			set
			{
				base.SetSystemInt32("PresLinea_Id", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_presupuesto_fk
		/// </summary>
		virtual public int? PresLineaPresupuestoFk
		{
			get
			{
				return base.GetSystemInt32("PresLinea_presupuesto_fk");
			}
			
			set
			{
				// The cached ErpPresupuesto is reset only when SetSystemInt32 returns true. When
				// it returns false, the object loaded earlier stays cached.
				if(base.SetSystemInt32("PresLinea_presupuesto_fk", value))
				{
					this._UpToErpPresupuestoByPresLineaPresupuestoFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_CodArticulo
		/// </summary>
		virtual public string PresLineaCodArticulo
		{
			get
			{
				// Text columns come back from GetSystemString as stored. The str view then turns a
				// null into "" for display.
				return base.GetSystemString("PresLinea_CodArticulo");
			}
			
			set
			{
				base.SetSystemString("PresLinea_CodArticulo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_Atributo1
		/// </summary>
		virtual public int? PresLineaAtributo1
		{
			get
			{
				return base.GetSystemInt32("PresLinea_Atributo1");
			}
			
			set
			{
				base.SetSystemInt32("PresLinea_Atributo1", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_Atributo2
		/// </summary>
		virtual public int? PresLineaAtributo2
		{
			get
			{
				return base.GetSystemInt32("PresLinea_Atributo2");
			}
			
			set
			{
				base.SetSystemInt32("PresLinea_Atributo2", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_Caracteristica1
		/// </summary>
		virtual public int? PresLineaCaracteristica1
		{
			get
			{
				return base.GetSystemInt32("PresLinea_Caracteristica1");
			}
			
			set
			{
				base.SetSystemInt32("PresLinea_Caracteristica1", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_Caracteristica2
		/// </summary>
		virtual public int? PresLineaCaracteristica2
		{
			get
			{
				return base.GetSystemInt32("PresLinea_Caracteristica2");
			}
			
			set
			{
				base.SetSystemInt32("PresLinea_Caracteristica2", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_LoteProducto
		/// </summary>
		virtual public string PresLineaLoteProducto
		{
			get
			{
				return base.GetSystemString("PresLinea_LoteProducto");
			}
			
			set
			{
				base.SetSystemString("PresLinea_LoteProducto", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_Precio
		/// </summary>
		virtual public decimal? PresLineaPrecio
		{
			get
			{
				// str.PresLineaPrecio formats this with decimal.ToString(), which keeps the stored
				// scale. For example, 12.50m reads as "12.50" in a culture that uses '.' as its
				// decimal separator.
				return base.GetSystemDecimal("PresLinea_Precio");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_Precio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_Cantidad
		/// </summary>
		virtual public decimal? PresLineaCantidad
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_Cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_Cantidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_PorcDto
		/// </summary>
		virtual public decimal? PresLineaPorcDto
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_PorcDto");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_PorcDto", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_PorcIVA
		/// </summary>
		virtual public decimal? PresLineaPorcIVA
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_PorcIVA");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_PorcIVA", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_Total
		/// </summary>
		virtual public decimal? PresLineaTotal
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_Total");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_Total", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_FechaCaducidad
		/// </summary>
		virtual public DateTime? PresLineaFechaCaducidad
		{
			get
			{
				// SetProperty hands a DateTime to this setter unchanged. Only the str view
				// involves culture-specific formatting and parsing of the date.
				return base.GetSystemDateTime("PresLinea_FechaCaducidad");
			}
			
			set
			{
				base.SetSystemDateTime("PresLinea_FechaCaducidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_DctoLineal
		/// </summary>
		virtual public decimal? PresLineaDctoLineal
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_DctoLineal");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_DctoLineal", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_Prodatributo1Nombre
		/// </summary>
		virtual public string PresLineaProdatributo1Nombre
		{
			get
			{
				return base.GetSystemString("PresLinea_Prodatributo1Nombre");
			}
			
			set
			{
				base.SetSystemString("PresLinea_Prodatributo1Nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_Prodatributo2Nombre
		/// </summary>
		virtual public string PresLineaProdatributo2Nombre
		{
			get
			{
				return base.GetSystemString("PresLinea_Prodatributo2Nombre");
			}
			
			set
			{
				base.SetSystemString("PresLinea_Prodatributo2Nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_ProdCaracteristica1Nombre
		/// </summary>
		virtual public string PresLineaProdCaracteristica1Nombre
		{
			get
			{
				return base.GetSystemString("PresLinea_ProdCaracteristica1Nombre");
			}
			
			set
			{
				base.SetSystemString("PresLinea_ProdCaracteristica1Nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_ProdCaracteristica2Nombre
		/// </summary>
		virtual public string PresLineaProdCaracteristica2Nombre
		{
			get
			{
				return base.GetSystemString("PresLinea_ProdCaracteristica2Nombre");
			}
			
			set
			{
				base.SetSystemString("PresLinea_ProdCaracteristica2Nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_ProdcodFamilia
		/// </summary>
		virtual public string PresLineaProdcodFamilia
		{
			get
			{
				return base.GetSystemString("PresLinea_ProdcodFamilia");
			}
			
			set
			{
				base.SetSystemString("PresLinea_ProdcodFamilia", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_ProdFamiliaDescripcion
		/// </summary>
		virtual public string PresLineaProdFamiliaDescripcion
		{
			get
			{
				return base.GetSystemString("PresLinea_ProdFamiliaDescripcion");
			}
			
			set
			{
				base.SetSystemString("PresLinea_ProdFamiliaDescripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_CodAlmacen
		/// </summary>
		virtual public string PresLineaCodAlmacen
		{
			get
			{
				return base.GetSystemString("PresLinea_CodAlmacen");
			}
			
			set
			{
				base.SetSystemString("PresLinea_CodAlmacen", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_AlmacenNombre
		/// </summary>
		virtual public string PresLineaAlmacenNombre
		{
			get
			{
				return base.GetSystemString("PresLinea_AlmacenNombre");
			}
			
			set
			{
				base.SetSystemString("PresLinea_AlmacenNombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_Prodcaduca
		/// </summary>
		virtual public bool? PresLineaProdcaduca
		{
			get
			{
				// str renders this as "True" or "False", and as "" when the column is null, so
				// three states show up as text.
				return base.GetSystemBoolean("PresLinea_Prodcaduca");
			}
			
			set
			{
				base.SetSystemBoolean("PresLinea_Prodcaduca", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_Prodlote
		/// </summary>
		virtual public bool? PresLineaProdlote
		{
			get
			{
				return base.GetSystemBoolean("PresLinea_Prodlote");
			}
			
			set
			{
				base.SetSystemBoolean("PresLinea_Prodlote", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_ProdtallaColor
		/// </summary>
		virtual public bool? PresLineaProdtallaColor
		{
			get
			{
				return base.GetSystemBoolean("PresLinea_ProdtallaColor");
			}
			
			set
			{
				base.SetSystemBoolean("PresLinea_ProdtallaColor", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_orden
		/// </summary>
		virtual public decimal? PresLineaOrden
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_orden");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_orden", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.preslinea_prodDescripcion
		/// </summary>
		virtual public string PreslineaProdDescripcion
		{
			get
			{
				return base.GetSystemString("preslinea_prodDescripcion");
			}
			
			set
			{
				base.SetSystemString("preslinea_prodDescripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_Modulo
		/// </summary>
		virtual public bool? PresLineaModulo
		{
			get
			{
				return base.GetSystemBoolean("PresLinea_Modulo");
			}
			
			set
			{
				base.SetSystemBoolean("PresLinea_Modulo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.preslinea_capitulo
		/// </summary>
		virtual public string PreslineaCapitulo
		{
			get
			{
				return base.GetSystemString("preslinea_capitulo");
			}
			
			set
			{
				base.SetSystemString("preslinea_capitulo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.preslinea_costo
		/// </summary>
		virtual public decimal? PreslineaCosto
		{
			get
			{
				return base.GetSystemDecimal("preslinea_costo");
			}
			
			set
			{
				base.SetSystemDecimal("preslinea_costo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.presLinea_TipoProducto
		/// </summary>
		virtual public string PresLineaTipoProducto
		{
			get
			{
				return base.GetSystemString("presLinea_TipoProducto");
			}
			
			set
			{
				base.SetSystemString("presLinea_TipoProducto", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.preslinea_oferta
		/// </summary>
		virtual public bool? PreslineaOferta
		{
			get
			{
				return base.GetSystemBoolean("preslinea_oferta");
			}
			
			set
			{
				base.SetSystemBoolean("preslinea_oferta", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_idLineaOferta
		/// </summary>
		virtual public int? PresLineaIdLineaOferta
		{
			get
			{
				return base.GetSystemInt32("PresLinea_idLineaOferta");
			}
			
			set
			{
				base.SetSystemInt32("PresLinea_idLineaOferta", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_CodTarifa
		/// </summary>
		virtual public string PresLineaCodTarifa
		{
			get
			{
				return base.GetSystemString("PresLinea_CodTarifa");
			}
			
			set
			{
				base.SetSystemString("PresLinea_CodTarifa", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_margen
		/// </summary>
		virtual public decimal? PresLineaMargen
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_margen");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_margen", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_CuotaIva
		/// </summary>
		virtual public decimal? PresLineaCuotaIva
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_CuotaIva");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_CuotaIva", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_CuotaIvaTotal
		/// </summary>
		virtual public decimal? PresLineaCuotaIvaTotal
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_CuotaIvaTotal");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_CuotaIvaTotal", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_PrecioIva
		/// </summary>
		virtual public decimal? PresLineaPrecioIva
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_PrecioIva");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_PrecioIva", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_TotalIva
		/// </summary>
		virtual public decimal? PresLineaTotalIva
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_TotalIva");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_TotalIva", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_Desc_Larga
		/// </summary>
		virtual public string PresLineaDescLarga
		{
			get
			{
				return base.GetSystemString("PresLinea_Desc_Larga");
			}
			
			set
			{
				base.SetSystemString("PresLinea_Desc_Larga", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_RefProveedor
		/// </summary>
		virtual public string PresLineaRefProveedor
		{
			get
			{
				return base.GetSystemString("PresLinea_RefProveedor");
			}
			
			set
			{
				base.SetSystemString("PresLinea_RefProveedor", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_ReferenciaWeb
		/// </summary>
		virtual public string PresLineaReferenciaWeb
		{
			get
			{
				return base.GetSystemString("PresLinea_ReferenciaWeb");
			}
			
			set
			{
				base.SetSystemString("PresLinea_ReferenciaWeb", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_accesorio
		/// </summary>
		virtual public bool? PresLineaAccesorio
		{
			get
			{
				return base.GetSystemBoolean("PresLinea_accesorio");
			}
			
			set
			{
				base.SetSystemBoolean("PresLinea_accesorio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_CostoMedio
		/// </summary>
		virtual public decimal? PresLineaCostoMedio
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_CostoMedio");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_CostoMedio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_DescAnidados
		/// </summary>
		virtual public string PresLineaDescAnidados
		{
			get
			{
				return base.GetSystemString("PresLinea_DescAnidados");
			}
			
			set
			{
				base.SetSystemString("PresLinea_DescAnidados", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_Undes_Alquiler
		/// </summary>
		virtual public decimal? PresLineaUndesAlquiler
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_Undes_Alquiler");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_Undes_Alquiler", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.PresLinea_Orden_Capitulo
		/// </summary>
		virtual public decimal? PresLineaOrdenCapitulo
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_Orden_Capitulo");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_Orden_Capitulo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.Preslinea_id_padre
		/// </summary>
		virtual public int? PreslineaIdPadre
		{
			get
			{
				return base.GetSystemInt32("Preslinea_id_padre");
			}
			
			set
			{
				base.SetSystemInt32("Preslinea_id_padre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.Preslinea_es_capitulo
		/// </summary>
		virtual public bool? PreslineaEsCapitulo
		{
			get
			{
				return base.GetSystemBoolean("Preslinea_es_capitulo");
			}
			
			set
			{
				base.SetSystemBoolean("Preslinea_es_capitulo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.seleccionado
		/// </summary>
		virtual public bool? Seleccionado
		{
			get
			{
				return base.GetSystemBoolean("seleccionado");
			}
			
			set
			{
				base.SetSystemBoolean("seleccionado", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.Preslinea_ejecutado
		/// </summary>
		virtual public decimal? PreslineaEjecutado
		{
			get
			{
				return base.GetSystemDecimal("Preslinea_ejecutado");
			}
			
			set
			{
				base.SetSystemDecimal("Preslinea_ejecutado", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.Preslinea_porc_seleccion
		/// </summary>
		virtual public decimal? PreslineaPorcSeleccion
		{
			get
			{
				return base.GetSystemDecimal("Preslinea_porc_seleccion");
			}
			
			set
			{
				base.SetSystemDecimal("Preslinea_porc_seleccion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.Preslinea_ejecutado_seleccion
		/// </summary>
		virtual public decimal? PreslineaEjecutadoSeleccion
		{
			get
			{
				return base.GetSystemDecimal("Preslinea_ejecutado_seleccion");
			}
			
			set
			{
				base.SetSystemDecimal("Preslinea_ejecutado_seleccion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.Preslinea_tasa
		/// </summary>
		virtual public int? PreslineaTasa
		{
			get
			{
				return base.GetSystemInt32("Preslinea_tasa");
			}
			
			set
			{
				base.SetSystemInt32("Preslinea_tasa", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.Preslinea_id_padre_tasa
		/// </summary>
		virtual public int? PreslineaIdPadreTasa
		{
			get
			{
				return base.GetSystemInt32("Preslinea_id_padre_tasa");
			}
			
			set
			{
				base.SetSystemInt32("Preslinea_id_padre_tasa", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.Preslinea_Rowversion
		/// </summary>
		virtual public byte[] PreslineaRowversion
		{
			get
			{
				// The only byte-array column of the entity. It has no str property, so text-based
				// callers such as SetProperty with a string cannot read or write it.
				return base.GetSystemByteArray("Preslinea_Rowversion");
			}
			
			set
			{
				base.SetSystemByteArray("Preslinea_Rowversion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.Preslinea_cantidad_ejecutada
		/// </summary>
		virtual public decimal? PreslineaCantidadEjecutada
		{
			get
			{
				return base.GetSystemDecimal("Preslinea_cantidad_ejecutada");
			}
			
			set
			{
				base.SetSystemDecimal("Preslinea_cantidad_ejecutada", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.Preslinea_cantidad_ejecutada_seleccion
		/// </summary>
		virtual public decimal? PreslineaCantidadEjecutadaSeleccion
		{
			get
			{
				return base.GetSystemDecimal("Preslinea_cantidad_ejecutada_seleccion");
			}
			
			set
			{
				base.SetSystemDecimal("Preslinea_cantidad_ejecutada_seleccion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.Preslinea_virtual_codProd
		/// </summary>
		virtual public string PreslineaVirtualCodProd
		{
			get
			{
				return base.GetSystemString("Preslinea_virtual_codProd");
			}
			
			set
			{
				base.SetSystemString("Preslinea_virtual_codProd", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.Preslinea_virtual_Crear
		/// </summary>
		virtual public bool? PreslineaVirtualCrear
		{
			get
			{
				return base.GetSystemBoolean("Preslinea_virtual_Crear");
			}
			
			set
			{
				base.SetSystemBoolean("Preslinea_virtual_Crear", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.Preslinea_ProdSerie
		/// </summary>
		virtual public int? PreslineaProdSerie
		{
			get
			{
				return base.GetSystemInt32("Preslinea_ProdSerie");
			}
			
			set
			{
				// Same cache rule as the other key setters: the cached ErpProductoSerie is dropped
				// only when SetSystemInt32 returns true.
				if(base.SetSystemInt32("Preslinea_ProdSerie", value))
				{
					this._UpToErpProductoSerieByPreslineaProdSerie = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.Preslinea_Cargo
		/// </summary>
		virtual public int? PreslineaCargo
		{
			get
			{
				return base.GetSystemInt32("Preslinea_Cargo");
			}
			
			set
			{
				// The cached ErpObrCargosMateriales is dropped only when SetSystemInt32 returns
				// true, so it always matches the current Preslinea_Cargo value or is reloaded.
				if(base.SetSystemInt32("Preslinea_Cargo", value))
				{
					this._UpToErpObrCargosMaterialesByPreslineaCargo = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.Preslinea_referencia_presto
		/// </summary>
		virtual public string PreslineaReferenciaPresto
		{
			get
			{
				return base.GetSystemString("Preslinea_referencia_presto");
			}
			
			set
			{
				base.SetSystemString("Preslinea_referencia_presto", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.Preslinea_retal
		/// </summary>
		virtual public int? PreslineaRetal
		{
			get
			{
				return base.GetSystemInt32("Preslinea_retal");
			}
			
			set
			{
				base.SetSystemInt32("Preslinea_retal", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.Preslinea_horas_tarea
		/// </summary>
		virtual public decimal? PreslineaHorasTarea
		{
			get
			{
				return base.GetSystemDecimal("Preslinea_horas_tarea");
			}
			
			set
			{
				base.SetSystemDecimal("Preslinea_horas_tarea", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.Preslinea_fecha_inicio
		/// </summary>
		virtual public DateTime? PreslineaFechaInicio
		{
			get
			{
				// Read and written as DateTime?. Through str, the value is formatted and parsed
				// with the current culture.
				return base.GetSystemDateTime("Preslinea_fecha_inicio");
			}
			
			set
			{
				base.SetSystemDateTime("Preslinea_fecha_inicio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.Preslinea_parte_id
		/// </summary>
		virtual public int? PreslineaParteId
		{
			get
			{
				return base.GetSystemInt32("Preslinea_parte_id");
			}
			
			set
			{
				base.SetSystemInt32("Preslinea_parte_id", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.Preslinea_unidades_piezas
		/// </summary>
		virtual public decimal? PreslineaUnidadesPiezas
		{
			get
			{
				return base.GetSystemDecimal("Preslinea_unidades_piezas");
			}
			
			set
			{
				base.SetSystemDecimal("Preslinea_unidades_piezas", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.Preslinea_medida1
		/// </summary>
		virtual public decimal? PreslineaMedida1
		{
			get
			{
				return base.GetSystemDecimal("Preslinea_medida1");
			}
			
			set
			{
				base.SetSystemDecimal("Preslinea_medida1", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.Preslinea_medida2
		/// </summary>
		virtual public decimal? PreslineaMedida2
		{
			get
			{
				return base.GetSystemDecimal("Preslinea_medida2");
			}
			
			set
			{
				base.SetSystemDecimal("Preslinea_medida2", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.Preslinea_medida3
		/// </summary>
		virtual public decimal? PreslineaMedida3
		{
			get
			{
				return base.GetSystemDecimal("Preslinea_medida3");
			}
			
			set
			{
				base.SetSystemDecimal("Preslinea_medida3", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpPresupuesto_Lineas.Preslinea_libre
		/// </summary>
		virtual public decimal? PreslineaLibre
		{
			get
			{
				// This is the last typed column; its text form is str.PreslineaLibre, which parses
				// with Convert.ToDecimal.
				return base.GetSystemDecimal("Preslinea_libre");
			}
			
			set
			{
				base.SetSystemDecimal("Preslinea_libre", value);
			}
		}

		/// <summary>
		/// BrowsableAttribute(false) keeps this helper out of property grids. The getter builds the
		/// view on first use and then returns the same instance, which is bound to this entity.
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
		/// NonSerialized keeps the view out of serialized state. After deserialization the field is
		/// null, and str builds a fresh view on its next access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
		
		/// <summary>
		/// Links a query to this entity. The query's load result is routed to OnQueryLoaded, and
		/// the query takes this entity's connection. This must happen before the query's Load for
		/// results to land in this entity.
		/// </summary>
		protected void InitQuery(esErpPresupuestoLineasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this method instead of into it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The row count is checked only after the table has been applied, so a two-row result
			// is populated first and then throws. An empty table gives a row count of 0 and passes
			// the check.
			bool dataFound = this.PopulateEntity(table);
			if(this.RowCount > 1)
			{
				throw new Exception("esErpPresupuestoLineas can only hold one record of data");
			}
			return dataFound;
		}

		/// <summary>
		/// Text view over the entity. Each getter formats the typed value, and each setter parses
		/// text and writes through the typed setter, so key cache resets still happen. Null and ""
		/// map to each other in both directions.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps a reference to the entity it formats. There is no null check, so a null entity
			/// fails on the first property access.
			/// </summary>
			public esStrings(esErpPresupuestoLineas entity)
			{
				this.entity = entity;
			}
			
			private esErpPresupuestoLineas entity;
			
			public System.String PresLineaId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PresLineaId;
					// A null id reads as "", and 42 reads as "42". Int32.ToString() uses the
					// current culture, which affects only negative signs for plain integers.
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				set
				{
					// Both null and "" clear the id. Any other text goes through Convert.ToInt32,
					// so "4.2" throws FormatException and "99999999999" throws OverflowException.
					if(value == null || value == String.Empty)
						entity.PresLineaId = null;
					else
						entity.PresLineaId = Convert.ToInt32(value);
				}
			}
				
			public System.String PresLineaPresupuestoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PresLineaPresupuestoFk;
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				set
				{
					// Writing text here runs entity.PresLineaPresupuestoFk, which resets the
					// cached ErpPresupuesto when SetSystemInt32 returns true.
					if(value == null || value == String.Empty)
						entity.PresLineaPresupuestoFk = null;
					else
						entity.PresLineaPresupuestoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String PresLineaCodArticulo
			{
				get
				{
					System.String data = entity.PresLineaCodArticulo;
					// Null reads as "". Together with the setter turning "" into null, an empty
					// string can never be stored in this column through the view.
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					// Convert.ToString on a string returns that same string, so non-empty text
					// reaches the column unchanged.
					if(value == null || value == String.Empty)
						entity.PresLineaCodArticulo = null;
					else
						entity.PresLineaCodArticulo = Convert.ToString(value);
				}
			}
				
			public System.String PresLineaAtributo1
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PresLineaAtributo1;
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaAtributo1 = null;
					else
						entity.PresLineaAtributo1 = Convert.ToInt32(value);
				}
			}
				
			public System.String PresLineaAtributo2
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PresLineaAtributo2;
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaAtributo2 = null;
					else
						entity.PresLineaAtributo2 = Convert.ToInt32(value);
				}
			}
				
			public System.String PresLineaCaracteristica1
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PresLineaCaracteristica1;
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaCaracteristica1 = null;
					else
						entity.PresLineaCaracteristica1 = Convert.ToInt32(value);
				}
			}
				
			public System.String PresLineaCaracteristica2
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PresLineaCaracteristica2;
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaCaracteristica2 = null;
					else
						entity.PresLineaCaracteristica2 = Convert.ToInt32(value);
				}
			}
				
			public System.String PresLineaLoteProducto
			{
				get
				{
					System.String data = entity.PresLineaLoteProducto;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaLoteProducto = null;
					else
						entity.PresLineaLoteProducto = Convert.ToString(value);
				}
			}
				
			public System.String PresLineaPrecio
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PresLineaPrecio;
					// Round trip: 12.50m reads as "12.50" in a culture using '.' and converts back
					// to 12.50m in that same culture. Text read under one culture can parse
					// differently or fail under another.
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					// Text that is not numeric under the current culture throws FormatException. A
					// value too large for a decimal throws OverflowException.
					if(value == null || value == String.Empty)
						entity.PresLineaPrecio = null;
					else
						entity.PresLineaPrecio = Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaCantidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PresLineaCantidad;
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaCantidad = null;
					else
						entity.PresLineaCantidad = Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaPorcDto
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PresLineaPorcDto;
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaPorcDto = null;
					else
						entity.PresLineaPorcDto = Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaPorcIVA
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PresLineaPorcIVA;
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaPorcIVA = null;
					else
						entity.PresLineaPorcIVA = Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaTotal
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PresLineaTotal;
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaTotal = null;
					else
						entity.PresLineaTotal = Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaFechaCaducidad
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PresLineaFechaCaducidad;
					// DateTime.ToString() uses the current culture's general pattern, including
					// the time part, and Convert.ToDateTime parses with the current culture. Text
					// moved between cultures can fail or change meaning, for example when day and
					// month swap places.
					return (data == null) ? String.Empty : ((System.Nullable<System.DateTime>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaFechaCaducidad = null;
					else
						entity.PresLineaFechaCaducidad = Convert.ToDateTime(value);
				}
			}
				
			public System.String PresLineaDctoLineal
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PresLineaDctoLineal;
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaDctoLineal = null;
					else
						entity.PresLineaDctoLineal = Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaProdatributo1Nombre
			{
				get
				{
					System.String data = entity.PresLineaProdatributo1Nombre;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaProdatributo1Nombre = null;
					else
						entity.PresLineaProdatributo1Nombre = Convert.ToString(value);
				}
			}
				
			public System.String PresLineaProdatributo2Nombre
			{
				get
				{
					System.String data = entity.PresLineaProdatributo2Nombre;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaProdatributo2Nombre = null;
					else
						entity.PresLineaProdatributo2Nombre = Convert.ToString(value);
				}
			}
				
			public System.String PresLineaProdCaracteristica1Nombre
			{
				get
				{
					System.String data = entity.PresLineaProdCaracteristica1Nombre;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaProdCaracteristica1Nombre = null;
					else
						entity.PresLineaProdCaracteristica1Nombre = Convert.ToString(value);
				}
			}
				
			public System.String PresLineaProdCaracteristica2Nombre
			{
				get
				{
					System.String data = entity.PresLineaProdCaracteristica2Nombre;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaProdCaracteristica2Nombre = null;
					else
						entity.PresLineaProdCaracteristica2Nombre = Convert.ToString(value);
				}
			}
				
			public System.String PresLineaProdcodFamilia
			{
				get
				{
					System.String data = entity.PresLineaProdcodFamilia;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaProdcodFamilia = null;
					else
						entity.PresLineaProdcodFamilia = Convert.ToString(value);
				}
			}
				
			public System.String PresLineaProdFamiliaDescripcion
			{
				get
				{
					System.String data = entity.PresLineaProdFamiliaDescripcion;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaProdFamiliaDescripcion = null;
					else
						entity.PresLineaProdFamiliaDescripcion = Convert.ToString(value);
				}
			}
				
			public System.String PresLineaCodAlmacen
			{
				get
				{
					System.String data = entity.PresLineaCodAlmacen;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaCodAlmacen = null;
					else
						entity.PresLineaCodAlmacen = Convert.ToString(value);
				}
			}
				
			public System.String PresLineaAlmacenNombre
			{
				get
				{
					System.String data = entity.PresLineaAlmacenNombre;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaAlmacenNombre = null;
					else
						entity.PresLineaAlmacenNombre = Convert.ToString(value);
				}
			}
				
			public System.String PresLineaProdcaduca
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.PresLineaProdcaduca;
					// Reads "True", "False" or "" for null. The three-state text lets callers tell
					// an unset flag from false.
					return (data == null) ? String.Empty : ((System.Nullable<System.Boolean>)data).ToString();
				}
				set
				{
					// Writing accepts "True" or "False" in any letter case through
					// Convert.ToBoolean. Text such as "1", "0" or "yes" throws FormatException.
					if(value == null || value == String.Empty)
						entity.PresLineaProdcaduca = null;
					else
						entity.PresLineaProdcaduca = Convert.ToBoolean(value);
				}
			}
				
			public System.String PresLineaProdlote
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.PresLineaProdlote;
					return (data == null) ? String.Empty : ((System.Nullable<System.Boolean>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaProdlote = null;
					else
						entity.PresLineaProdlote = Convert.ToBoolean(value);
				}
			}
				
			public System.String PresLineaProdtallaColor
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.PresLineaProdtallaColor;
					return (data == null) ? String.Empty : ((System.Nullable<System.Boolean>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaProdtallaColor = null;
					else
						entity.PresLineaProdtallaColor = Convert.ToBoolean(value);
				}
			}
				
			public System.String PresLineaOrden
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PresLineaOrden;
					// The order value is a decimal, so text such as "1.5" is accepted, subject to
					// the current culture's separators.
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaOrden = null;
					else
						entity.PresLineaOrden = Convert.ToDecimal(value);
				}
			}
				
			public System.String PreslineaProdDescripcion
			{
				get
				{
					System.String data = entity.PreslineaProdDescripcion;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaProdDescripcion = null;
					else
						entity.PreslineaProdDescripcion = Convert.ToString(value);
				}
			}
				
			public System.String PresLineaModulo
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.PresLineaModulo;
					return (data == null) ? String.Empty : ((System.Nullable<System.Boolean>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaModulo = null;
					else
						entity.PresLineaModulo = Convert.ToBoolean(value);
				}
			}
				
			public System.String PreslineaCapitulo
			{
				get
				{
					System.String data = entity.PreslineaCapitulo;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaCapitulo = null;
					else
						entity.PreslineaCapitulo = Convert.ToString(value);
				}
			}
				
			public System.String PreslineaCosto
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PreslineaCosto;
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaCosto = null;
					else
						entity.PreslineaCosto = Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaTipoProducto
			{
				get
				{
					System.String data = entity.PresLineaTipoProducto;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaTipoProducto = null;
					else
						entity.PresLineaTipoProducto = Convert.ToString(value);
				}
			}
				
			public System.String PreslineaOferta
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.PreslineaOferta;
					return (data == null) ? String.Empty : ((System.Nullable<System.Boolean>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaOferta = null;
					else
						entity.PreslineaOferta = Convert.ToBoolean(value);
				}
			}
				
			public System.String PresLineaIdLineaOferta
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PresLineaIdLineaOferta;
					// Follows the same integer rules as PresLineaId: "" clears the value, and text
					// that is not an integer throws.
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaIdLineaOferta = null;
					else
						entity.PresLineaIdLineaOferta = Convert.ToInt32(value);
				}
			}
				
			public System.String PresLineaCodTarifa
			{
				get
				{
					System.String data = entity.PresLineaCodTarifa;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaCodTarifa = null;
					else
						entity.PresLineaCodTarifa = Convert.ToString(value);
				}
			}
				
			public System.String PresLineaMargen
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PresLineaMargen;
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaMargen = null;
					else
						entity.PresLineaMargen = Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaCuotaIva
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PresLineaCuotaIva;
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaCuotaIva = null;
					else
						entity.PresLineaCuotaIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaCuotaIvaTotal
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PresLineaCuotaIvaTotal;
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaCuotaIvaTotal = null;
					else
						entity.PresLineaCuotaIvaTotal = Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaPrecioIva
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PresLineaPrecioIva;
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaPrecioIva = null;
					else
						entity.PresLineaPrecioIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaTotalIva
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PresLineaTotalIva;
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaTotalIva = null;
					else
						entity.PresLineaTotalIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaDescLarga
			{
				get
				{
					System.String data = entity.PresLineaDescLarga;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaDescLarga = null;
					else
						entity.PresLineaDescLarga = Convert.ToString(value);
				}
			}
				
			public System.String PresLineaRefProveedor
			{
				get
				{
					System.String data = entity.PresLineaRefProveedor;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaRefProveedor = null;
					else
						entity.PresLineaRefProveedor = Convert.ToString(value);
				}
			}
				
			public System.String PresLineaReferenciaWeb
			{
				get
				{
					System.String data = entity.PresLineaReferenciaWeb;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaReferenciaWeb = null;
					else
						entity.PresLineaReferenciaWeb = Convert.ToString(value);
				}
			}
				
			public System.String PresLineaAccesorio
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.PresLineaAccesorio;
					return (data == null) ? String.Empty : ((System.Nullable<System.Boolean>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaAccesorio = null;
					else
						entity.PresLineaAccesorio = Convert.ToBoolean(value);
				}
			}
				
			public System.String PresLineaCostoMedio
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PresLineaCostoMedio;
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaCostoMedio = null;
					else
						entity.PresLineaCostoMedio = Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaDescAnidados
			{
				get
				{
					System.String data = entity.PresLineaDescAnidados;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaDescAnidados = null;
					else
						entity.PresLineaDescAnidados = Convert.ToString(value);
				}
			}
				
			public System.String PresLineaUndesAlquiler
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PresLineaUndesAlquiler;
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaUndesAlquiler = null;
					else
						entity.PresLineaUndesAlquiler = Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaOrdenCapitulo
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PresLineaOrdenCapitulo;
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PresLineaOrdenCapitulo = null;
					else
						entity.PresLineaOrdenCapitulo = Convert.ToDecimal(value);
				}
			}
				
			public System.String PreslineaIdPadre
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PreslineaIdPadre;
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaIdPadre = null;
					else
						entity.PreslineaIdPadre = Convert.ToInt32(value);
				}
			}
				
			public System.String PreslineaEsCapitulo
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.PreslineaEsCapitulo;
					return (data == null) ? String.Empty : ((System.Nullable<System.Boolean>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaEsCapitulo = null;
					else
						entity.PreslineaEsCapitulo = Convert.ToBoolean(value);
				}
			}
				
			public System.String Seleccionado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Seleccionado;
					// Reads the seleccionado column as "True", "False" or "". Writing "" clears it
					// rather than setting false.
					return (data == null) ? String.Empty : ((System.Nullable<System.Boolean>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.Seleccionado = null;
					else
						entity.Seleccionado = Convert.ToBoolean(value);
				}
			}
				
			public System.String PreslineaEjecutado
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PreslineaEjecutado;
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaEjecutado = null;
					else
						entity.PreslineaEjecutado = Convert.ToDecimal(value);
				}
			}
				
			public System.String PreslineaPorcSeleccion
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PreslineaPorcSeleccion;
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaPorcSeleccion = null;
					else
						entity.PreslineaPorcSeleccion = Convert.ToDecimal(value);
				}
			}
				
			public System.String PreslineaEjecutadoSeleccion
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PreslineaEjecutadoSeleccion;
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaEjecutadoSeleccion = null;
					else
						entity.PreslineaEjecutadoSeleccion = Convert.ToDecimal(value);
				}
			}
				
			public System.String PreslineaTasa
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PreslineaTasa;
					// Integer text only. "" or null stores null, and a decimal point in the text
					// makes Convert.ToInt32 throw FormatException.
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaTasa = null;
					else
						entity.PreslineaTasa = Convert.ToInt32(value);
				}
			}
				
			public System.String PreslineaIdPadreTasa
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PreslineaIdPadreTasa;
					// Behaves like PreslineaTasa: integer text is parsed with Convert.ToInt32, and
					// empty text stores null.
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaIdPadreTasa = null;
					else
						entity.PreslineaIdPadreTasa = Convert.ToInt32(value);
				}
			}

			public System.String PreslineaCantidadEjecutada
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PreslineaCantidadEjecutada;
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaCantidadEjecutada = null;
					else
						entity.PreslineaCantidadEjecutada = Convert.ToDecimal(value);
				}
			}
				
			public System.String PreslineaCantidadEjecutadaSeleccion
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PreslineaCantidadEjecutadaSeleccion;
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaCantidadEjecutadaSeleccion = null;
					else
						entity.PreslineaCantidadEjecutadaSeleccion = Convert.ToDecimal(value);
				}
			}
				
			public System.String PreslineaVirtualCodProd
			{
				get
				{
					System.String data = entity.PreslineaVirtualCodProd;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaVirtualCodProd = null;
					else
						entity.PreslineaVirtualCodProd = Convert.ToString(value);
				}
			}
				
			public System.String PreslineaVirtualCrear
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.PreslineaVirtualCrear;
					return (data == null) ? String.Empty : ((System.Nullable<System.Boolean>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaVirtualCrear = null;
					else
						entity.PreslineaVirtualCrear = Convert.ToBoolean(value);
				}
			}
				
			public System.String PreslineaProdSerie
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PreslineaProdSerie;
					// Writing runs entity.PreslineaProdSerie, so a changed series key drops the
					// cached ErpProductoSerie as a direct assignment would.
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaProdSerie = null;
					else
						entity.PreslineaProdSerie = Convert.ToInt32(value);
				}
			}
				
			public System.String PreslineaCargo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PreslineaCargo;
					// Writing runs entity.PreslineaCargo, so a changed value drops the cached
					// ErpObrCargosMateriales.
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaCargo = null;
					else
						entity.PreslineaCargo = Convert.ToInt32(value);
				}
			}
				
			public System.String PreslineaReferenciaPresto
			{
				get
				{
					System.String data = entity.PreslineaReferenciaPresto;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaReferenciaPresto = null;
					else
						entity.PreslineaReferenciaPresto = Convert.ToString(value);
				}
			}
				
			public System.String PreslineaRetal
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PreslineaRetal;
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaRetal = null;
					else
						entity.PreslineaRetal = Convert.ToInt32(value);
				}
			}
				
			public System.String PreslineaHorasTarea
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PreslineaHorasTarea;
					// Hours are stored as a decimal. "7.5" becomes 7.5m only where '.' is the
					// current decimal separator.
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaHorasTarea = null;
					else
						entity.PreslineaHorasTarea = Convert.ToDecimal(value);
				}
			}
				
			public System.String PreslineaFechaInicio
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PreslineaFechaInicio;
					// Formatting and parsing use the current culture, as in
					// PresLineaFechaCaducidad. Text such as "not a date" throws FormatException
					// from Convert.ToDateTime.
					return (data == null) ? String.Empty : ((System.Nullable<System.DateTime>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaFechaInicio = null;
					else
						entity.PreslineaFechaInicio = Convert.ToDateTime(value);
				}
			}
				
			public System.String PreslineaParteId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PreslineaParteId;
					// "" clears the value. Text such as "12" stores 12, and text that is not an
					// integer throws.
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaParteId = null;
					else
						entity.PreslineaParteId = Convert.ToInt32(value);
				}
			}
				
			public System.String PreslineaUnidadesPiezas
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PreslineaUnidadesPiezas;
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaUnidadesPiezas = null;
					else
						entity.PreslineaUnidadesPiezas = Convert.ToDecimal(value);
				}
			}
				
			public System.String PreslineaMedida1
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PreslineaMedida1;
					// Each of the three measures uses the same decimal rules: "" stores null, and
					// other text is parsed with the current culture.
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaMedida1 = null;
					else
						entity.PreslineaMedida1 = Convert.ToDecimal(value);
				}
			}
				
			public System.String PreslineaMedida2
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PreslineaMedida2;
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaMedida2 = null;
					else
						entity.PreslineaMedida2 = Convert.ToDecimal(value);
				}
			}
				
			public System.String PreslineaMedida3
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PreslineaMedida3;
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaMedida3 = null;
					else
						entity.PreslineaMedida3 = Convert.ToDecimal(value);
				}
			}
				
			public System.String PreslineaLibre
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PreslineaLibre;
					// The last text property follows the decimal pattern: null reads as "", and ""
					// written back stores null.
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if(value == null || value == String.Empty)
						entity.PreslineaLibre = null;
					else
						entity.PreslineaLibre = Convert.ToDecimal(value);
				}
			}
		}
	}
}
