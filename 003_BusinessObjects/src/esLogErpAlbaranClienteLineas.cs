using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using System.ComponentModel;

using BusinessObjects;
	

namespace BusinessObjects
{
	/// <summary>
	/// Marked serializable. The esstrings field below opts out of serialization and is rebuilt
	/// lazily by str, so only the entity itself and its non-excluded fields travel.
	/// </summary>
	[Serializable]
	abstract public class esLogErpAlbaranClienteLineas : esEntity
	{			
		
		/// <summary>
		/// Cached related LogErpAlbaranCliente for the id_logfk foreign key. The IdLogfk setter
		/// nulls it when the base setter reports a change, so a value cached before the key was
		/// changed is not kept alongside the new key. CLSCompliant(false) is needed because an
		/// accessible member whose name begins with an underscore does not meet CLS naming rules.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal LogErpAlbaranCliente _UpToLogErpAlbaranClienteByIdLogfk;		
		
		/// <summary>
		/// Created on first access by str. NonSerialized means a deserialized entity starts with
		/// null here and gets a fresh wrapper bound to itself the next time str is read.
		/// </summary>
		[NonSerializedAttribute]
		private esLogErpAlbaranClienteLineas.esStrings esstrings;
		
		/// <summary>
		/// Hook for derived classes to supply the typed query used by LoadByPrimaryKeyDynamic. At
		/// this level it returns null, and LoadByPrimaryKeyDynamic calls Where on the result with
		/// no check. The dynamic-SQL load path therefore needs a subclass that overrides this and
		/// returns a real query object.
		/// </summary>
		protected virtual esLogErpAlbaranClienteLineasQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Creates an entity with no row. A row is not needed up front, because SetProperty calls
		/// AddNew on first use when Row is still null.
		/// </summary>
		public esLogErpAlbaranClienteLineas()	
		{
		}
		
		/// <summary>
		/// Builds the entity over an existing DataRow by handing it to the esEntity base
		/// constructor. The typed properties then read and write that row's columns.
		/// </summary>
		public esLogErpAlbaranClienteLineas(DataRow row) : base(row) {}
						
		/// <summary>
		/// Chooses the load path from the connection's configured SqlAccessType. DynamicSQL builds
		/// a WHERE on Id, and every other access type calls the stored procedure. The bool returned
		/// is whatever the chosen loader's framework Load call returns.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Same dispatch as the one-argument overload, but the caller picks the access type for
		/// this call instead of reading it from es.Connection. For example, passing DynamicSQL
		/// forces a query-based load even when the connection is configured for stored procedures.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
 			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}	

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// The query comes from the virtual hook, so which query class runs, and how it is
			// wired to this entity, is decided by the derived class's override.
			esLogErpAlbaranClienteLineasQuery query = this.GetDynamicQuery();
			// query.Id == id uses the query column's overloaded operator to build a condition
			// object rather than a boolean. Where adds that condition to the query before Load
			// runs it.
			query.Where(query.Id == id);
			// Load executes the query, and its bool result is returned unchanged as the
			// LoadByPrimaryKey result. Filling this entity's row depends on the query's load
			// delegate, which InitQuery points at OnQueryLoaded.
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			// The key is passed as a parameter named "Id", so the procedure named in
			// es.spLoadByPrimaryKey has to accept a parameter by that name.
			esParameters parms = new esParameters();
			parms.Add("Id",id);
			// Uses the entity's own Load with the StoredProcedure query type. No query object is
			// involved, so GetDynamicQuery and InitQuery play no part on this path.
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		/// <summary>
		/// Applies each dictionary entry through SetProperty in the dictionary's own enumeration
		/// order. The foreach casts every key to string, so a non-string key throws
		/// InvalidCastException. An unknown name throws from SetProperty and stops the loop,
		/// leaving the entries applied before it in place.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a new row before writing if the entity holds none. Calling SetProperty on a
			// freshly constructed entity therefore starts a new record instead of failing on a
			// null Row.
			if (this.Row == null) this.AddNew();
			
			// Looks up column metadata by property name, such as "AlbCliLineaPrecio", not by
			// database column name, such as "AlbCliLinea_Precio". The case labels in both switches
			// use the same property names, so renaming a property means updating its labels here
			// too.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values take the text path through str, where each esStrings
				// setter converts text to the column type; all other values take the typed path.
				// Because the typed path compares GetType().ToString() with a full type name, only
				// an exact runtime type matches there. For example, "12.5" for AlbCliLineaPrecio
				// becomes 12.5m through Convert.ToDecimal, while a boxed double 12.5 matches
				// nothing and is dropped.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strong typed property
					switch (name)
					{						
						// A string such as "7" is parsed by esStrings.Id with Convert.ToInt32.
						// Non-numeric text throws FormatException out of SetProperty, and null or
						// "" sets Id to null.
						case "Id": this.str.Id = (string)value; break;							
						// Routed through the wrapper to the entity's IdLogfk setter, so a text
						// value that changes the key also clears the cached related
						// LogErpAlbaranCliente.
						case "IdLogfk": this.str.IdLogfk = (string)value; break;							
						case "AlbCliLineaId": this.str.AlbCliLineaId = (string)value; break;							
						case "AlbCliLineaAlbaranFk": this.str.AlbCliLineaAlbaranFk = (string)value; break;							
						// For string columns the wrapper stores the text unchanged, except that an
						// empty string is stored as null. SetProperty therefore cannot write ""
						// into AlbCliLineaCodArticulo or any other text column.
						case "AlbCliLineaCodArticulo": this.str.AlbCliLineaCodArticulo = (string)value; break;							
						case "AlbCliLineaAtributo1": this.str.AlbCliLineaAtributo1 = (string)value; break;							
						case "AlbCliLineaAtributo2": this.str.AlbCliLineaAtributo2 = (string)value; break;							
						case "AlbCliLineaMovimientoFk": this.str.AlbCliLineaMovimientoFk = (string)value; break;							
						case "AlbCliLineaCaracteristica1": this.str.AlbCliLineaCaracteristica1 = (string)value; break;							
						case "AlbCliLineaCaracteristica2": this.str.AlbCliLineaCaracteristica2 = (string)value; break;							
						case "AlbCliLineaLoteProducto": this.str.AlbCliLineaLoteProducto = (string)value; break;							
						// Decimal text is parsed with Convert.ToDecimal under the current culture.
						// The decimal separator of the running thread's culture decides how "12.5"
						// or "12,5" is read.
						case "AlbCliLineaPrecio": this.str.AlbCliLineaPrecio = (string)value; break;							
						case "AlbCliLineaCantidad": this.str.AlbCliLineaCantidad = (string)value; break;							
						case "AlbCliLineaPorcDto": this.str.AlbCliLineaPorcDto = (string)value; break;							
						case "AlbCliLineaPorcIVA": this.str.AlbCliLineaPorcIVA = (string)value; break;							
						case "AlbCliLineaTotal": this.str.AlbCliLineaTotal = (string)value; break;							
						// Date text is parsed with Convert.ToDateTime under the current culture.
						// The same text can yield a different date, or throw FormatException, on a
						// machine with different regional settings.
						case "AlbCliLineaFechaCaducidad": this.str.AlbCliLineaFechaCaducidad = (string)value; break;							
						case "AlbCliLineaDctoLineal": this.str.AlbCliLineaDctoLineal = (string)value; break;							
						case "AlbCliLineaProdatributo1Nombre": this.str.AlbCliLineaProdatributo1Nombre = (string)value; break;							
						case "AlbCliLineaProdatributo2Nombre": this.str.AlbCliLineaProdatributo2Nombre = (string)value; break;							
						case "AlbCliLineaProdCaracteristica1Nombre": this.str.AlbCliLineaProdCaracteristica1Nombre = (string)value; break;							
						case "AlbCliLineaProdCaracteristica2Nombre": this.str.AlbCliLineaProdCaracteristica2Nombre = (string)value; break;							
						case "AlbCliLineaProdcodFamilia": this.str.AlbCliLineaProdcodFamilia = (string)value; break;							
						case "AlbCliLineaProdFamiliaDescripcion": this.str.AlbCliLineaProdFamiliaDescripcion = (string)value; break;							
						case "AlbCliLineaCodAlmacen": this.str.AlbCliLineaCodAlmacen = (string)value; break;							
						case "AlbCliLineaAlmacenNombre": this.str.AlbCliLineaAlmacenNombre = (string)value; break;							
						// Boolean text goes through Convert.ToBoolean, which accepts only "True"
						// or "False" in any letter case. Text such as "1" or "si" throws
						// FormatException and is not read as true.
						case "AlbCliLineaProdcaduca": this.str.AlbCliLineaProdcaduca = (string)value; break;							
						case "AlbCliLineaProdlote": this.str.AlbCliLineaProdlote = (string)value; break;							
						case "AlbCliLineaProdtallaColor": this.str.AlbCliLineaProdtallaColor = (string)value; break;							
						case "AlbCliLineaOrden": this.str.AlbCliLineaOrden = (string)value; break;							
						case "AlbCliLineaProdDescripcion": this.str.AlbCliLineaProdDescripcion = (string)value; break;							
						case "AlbCliLineaProdCodBarras": this.str.AlbCliLineaProdCodBarras = (string)value; break;							
						case "AlbCliLineaPrecioIva": this.str.AlbCliLineaPrecioIva = (string)value; break;							
						case "AlbCliLineaProdNumSerie": this.str.AlbCliLineaProdNumSerie = (string)value; break;							
						case "AlbCliLineaPrecioCosto": this.str.AlbCliLineaPrecioCosto = (string)value; break;							
						case "AlbCliLineaTipoProducto": this.str.AlbCliLineaTipoProducto = (string)value; break;							
						case "AlbCliLineaOferta": this.str.AlbCliLineaOferta = (string)value; break;							
						case "AlbCliLineaIdLineaOferta": this.str.AlbCliLineaIdLineaOferta = (string)value; break;							
						case "AlbCliLineaCodseccion": this.str.AlbCliLineaCodseccion = (string)value; break;							
						case "AlbCliLineaCodTarifa": this.str.AlbCliLineaCodTarifa = (string)value; break;							
						case "AlbCliLineaCapitulo": this.str.AlbCliLineaCapitulo = (string)value; break;							
						case "AlbCliLineaMargen": this.str.AlbCliLineaMargen = (string)value; break;							
						case "AlbCliLineaCuotaIva": this.str.AlbCliLineaCuotaIva = (string)value; break;							
						case "AlbCliLineaCuotaIvaTotal": this.str.AlbCliLineaCuotaIvaTotal = (string)value; break;							
						case "AlbCliLineaTotalIva": this.str.AlbCliLineaTotalIva = (string)value; break;							
						case "AlbCliLineaPedidoLineaId": this.str.AlbCliLineaPedidoLineaId = (string)value; break;							
						case "AlbCliLineaDescLarga": this.str.AlbCliLineaDescLarga = (string)value; break;							
						case "AlbCliLineaRefProveedor": this.str.AlbCliLineaRefProveedor = (string)value; break;							
						// This label must match the property's exact spelling, capital L included,
						// because a C# switch on strings compares case-sensitively.
						case "ALbCliLineaReferenciaWeb": this.str.ALbCliLineaReferenciaWeb = (string)value; break;							
						case "AlbCliLineaPorcentRet": this.str.AlbCliLineaPorcentRet = (string)value; break;							
						case "AlbCliLineaImpRetencion": this.str.AlbCliLineaImpRetencion = (string)value; break;							
						case "AlbCliLineaCostoMedio": this.str.AlbCliLineaCostoMedio = (string)value; break;							
						case "AlbCliLineaLineafacFk": this.str.AlbCliLineaLineafacFk = (string)value; break;							
						case "AlbCliLineaDesglosePadre": this.str.AlbCliLineaDesglosePadre = (string)value; break;							
						case "AlbCliLineaDesgloseIdPadre": this.str.AlbCliLineaDesgloseIdPadre = (string)value; break;							
						case "AlbCliLineaDesglosePrecio": this.str.AlbCliLineaDesglosePrecio = (string)value; break;							
						case "AlbCliLineaDesglosePrecioIVA": this.str.AlbCliLineaDesglosePrecioIVA = (string)value; break;							
						case "AlbCliLineaDescAnidados": this.str.AlbCliLineaDescAnidados = (string)value; break;							
						case "AlbcliLineaUndesAlquiler": this.str.AlbcliLineaUndesAlquiler = (string)value; break;							
						case "AlbcliLineaOrdenCapitulo": this.str.AlbcliLineaOrdenCapitulo = (string)value; break;							
						case "AlbcliLineaIdPadre": this.str.AlbcliLineaIdPadre = (string)value; break;							
						case "AlbcliLineaEsCapitulo": this.str.AlbcliLineaEsCapitulo = (string)value; break;							
						// The same text rules apply to columns without the common prefix. "True"
						// sets Seleccionado to true, and "" clears it to null.
						case "Seleccionado": this.str.Seleccionado = (string)value; break;							
						case "AlbcliLineaTasa": this.str.AlbcliLineaTasa = (string)value; break;							
						case "AlbcliLineaIdPadreTasa": this.str.AlbcliLineaIdPadreTasa = (string)value; break;							
						case "AlbcliLineaOrdenCapPre": this.str.AlbcliLineaOrdenCapPre = (string)value; break;							
						case "AlbcliLineaParteId": this.str.AlbcliLineaParteId = (string)value; break;							
						case "AlbclilineaAcuentaId": this.str.AlbclilineaAcuentaId = (string)value; break;							
						case "AlbclilineaMovRetal": this.str.AlbclilineaMovRetal = (string)value; break;							
						case "AlbclilineaDepartamentoFk": this.str.AlbclilineaDepartamentoFk = (string)value; break;							
						// The text switch has one case for each esStrings property. Adding a
						// column means adding a wrapper property and a label here, or string
						// values for it are ignored.
						case "AlbclilineaDepartamentoGastoFk": this.str.AlbclilineaDepartamentoGastoFk = (string)value; break;	
					
						// Names that have metadata but no label here fall through and change
						// nothing. AlbcliLineaRowversion is one such name: a null or string value
						// for it is ignored, and it can only be set through the typed path with a
						// byte array.
						default: break;
					}					
				}
				else
				{
					// Typed path. Each case assigns only when the runtime type name equals the
					// property's underlying type, so a value of another numeric type is dropped
					// without error. Examples are an Int64 for an Int32 column or an Int32 for a
					// Decimal column. String-typed properties have no case here, because string
					// values never reach this switch.
					switch (name)
					{						
						case "Id":
						
							// After the name check the cast always succeeds, because a boxed Int32
							// unboxes directly into Int32?.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "IdLogfk":
						
							// Goes through the IdLogfk property, so a typed Int32 that changes the
							// key clears the cached related object in the same way the text path
							// does.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdLogfk = (System.Int32?)value;
							break;
						
						case "AlbCliLineaId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbCliLineaId = (System.Int32?)value;
							break;
						
						case "AlbCliLineaAlbaranFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbCliLineaAlbaranFk = (System.Int32?)value;
							break;
						
						case "AlbCliLineaAtributo1":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbCliLineaAtributo1 = (System.Int32?)value;
							break;
						
						case "AlbCliLineaAtributo2":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbCliLineaAtributo2 = (System.Int32?)value;
							break;
						
						case "AlbCliLineaMovimientoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbCliLineaMovimientoFk = (System.Int32?)value;
							break;
						
						case "AlbCliLineaCaracteristica1":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbCliLineaCaracteristica1 = (System.Int32?)value;
							break;
						
						case "AlbCliLineaCaracteristica2":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbCliLineaCaracteristica2 = (System.Int32?)value;
							break;
						
						case "AlbCliLineaPrecio":
						
							// Decimal columns need a boxed System.Decimal. Passing 5, an Int32
							// literal, leaves AlbCliLineaPrecio unchanged, while 5m, or the string
							// "5" on the text path, sets it to 5.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaPrecio = (System.Decimal?)value;
							break;
						
						case "AlbCliLineaCantidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaCantidad = (System.Decimal?)value;
							break;
						
						case "AlbCliLineaPorcDto":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaPorcDto = (System.Decimal?)value;
							break;
						
						case "AlbCliLineaPorcIVA":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaPorcIVA = (System.Decimal?)value;
							break;
						
						case "AlbCliLineaTotal":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaTotal = (System.Decimal?)value;
							break;
						
						case "AlbCliLineaFechaCaducidad":
						
							// Only a boxed DateTime is accepted on this path. A DateTimeOffset is
							// ignored here, while a date string is handled by the text path above.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbCliLineaFechaCaducidad = (System.DateTime?)value;
							break;
						
						case "AlbCliLineaDctoLineal":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaDctoLineal = (System.Decimal?)value;
							break;
						
						case "AlbCliLineaProdcaduca":
						
							// Boolean columns accept only a boxed bool here. The integers 0 and 1
							// are not converted and leave the property unchanged.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbCliLineaProdcaduca = (System.Boolean?)value;
							break;
						
						case "AlbCliLineaProdlote":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbCliLineaProdlote = (System.Boolean?)value;
							break;
						
						case "AlbCliLineaProdtallaColor":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbCliLineaProdtallaColor = (System.Boolean?)value;
							break;
						
						case "AlbCliLineaOrden":
						
							// AlbCliLineaOrden is Decimal, not Int32. An integer order value
							// passed as an int is ignored; it has to be a decimal or a string.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaOrden = (System.Decimal?)value;
							break;
						
						case "AlbCliLineaPrecioIva":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaPrecioIva = (System.Decimal?)value;
							break;
						
						case "AlbCliLineaProdNumSerie":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbCliLineaProdNumSerie = (System.Boolean?)value;
							break;
						
						case "AlbCliLineaPrecioCosto":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaPrecioCosto = (System.Decimal?)value;
							break;
						
						case "AlbCliLineaOferta":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbCliLineaOferta = (System.Boolean?)value;
							break;
						
						case "AlbCliLineaIdLineaOferta":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbCliLineaIdLineaOferta = (System.Int32?)value;
							break;
						
						case "AlbCliLineaMargen":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaMargen = (System.Decimal?)value;
							break;
						
						case "AlbCliLineaCuotaIva":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaCuotaIva = (System.Decimal?)value;
							break;
						
						case "AlbCliLineaCuotaIvaTotal":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaCuotaIvaTotal = (System.Decimal?)value;
							break;
						
						case "AlbCliLineaTotalIva":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaTotalIva = (System.Decimal?)value;
							break;
						
						case "AlbCliLineaPedidoLineaId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbCliLineaPedidoLineaId = (System.Int32?)value;
							break;
						
						case "AlbCliLineaPorcentRet":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaPorcentRet = (System.Decimal?)value;
							break;
						
						case "AlbCliLineaImpRetencion":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaImpRetencion = (System.Decimal?)value;
							break;
						
						case "AlbCliLineaCostoMedio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaCostoMedio = (System.Decimal?)value;
							break;
						
						case "AlbCliLineaLineafacFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbCliLineaLineafacFk = (System.Int32?)value;
							break;
						
						case "AlbCliLineaDesglosePadre":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbCliLineaDesglosePadre = (System.Boolean?)value;
							break;
						
						case "AlbCliLineaDesgloseIdPadre":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbCliLineaDesgloseIdPadre = (System.Int32?)value;
							break;
						
						case "AlbCliLineaDesglosePrecio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaDesglosePrecio = (System.Decimal?)value;
							break;
						
						case "AlbCliLineaDesglosePrecioIVA":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaDesglosePrecioIVA = (System.Decimal?)value;
							break;
						
						case "AlbcliLineaUndesAlquiler":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbcliLineaUndesAlquiler = (System.Decimal?)value;
							break;
						
						case "AlbcliLineaOrdenCapitulo":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbcliLineaOrdenCapitulo = (System.Decimal?)value;
							break;
						
						case "AlbcliLineaIdPadre":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbcliLineaIdPadre = (System.Int32?)value;
							break;
						
						case "AlbcliLineaEsCapitulo":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbcliLineaEsCapitulo = (System.Boolean?)value;
							break;
						
						case "Seleccionado":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Seleccionado = (System.Boolean?)value;
							break;
						
						case "AlbcliLineaTasa":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbcliLineaTasa = (System.Int32?)value;
							break;
						
						case "AlbcliLineaIdPadreTasa":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbcliLineaIdPadreTasa = (System.Int32?)value;
							break;
						
						case "AlbcliLineaRowversion":
						
							// The name compared is "System.Byte[]", which is what Type.ToString
							// gives for a byte array. This case is reachable only with a byte[]
							// value, because null takes the text path, which has no label for this
							// property.
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.AlbcliLineaRowversion = (System.Byte[])value;
							break;
						
						case "AlbcliLineaOrdenCapPre":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbcliLineaOrdenCapPre = (System.Decimal?)value;
							break;
						
						case "AlbcliLineaParteId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbcliLineaParteId = (System.Int32?)value;
							break;
						
						case "AlbclilineaAcuentaId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbclilineaAcuentaId = (System.Int32?)value;
							break;
						
						case "AlbclilineaMovRetal":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbclilineaMovRetal = (System.Int32?)value;
							break;
						
						case "AlbclilineaDepartamentoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbclilineaDepartamentoFk = (System.Int32?)value;
							break;
						
						case "AlbclilineaDepartamentoGastoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbclilineaDepartamentoGastoFk = (System.Int32?)value;
							break;
					
						// Metadata names with no typed case end here and are left unchanged. This
						// includes every string property when it is given a non-string value such
						// as an int.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Direct DataRow write. ADO.NET converts the value to the DataColumn's type or
				// throws ArgumentException, so a mismatched value fails here instead of being
				// skipped as in the switches above.
				this.Row[name] = value;
			}
			else
			{
				// Neither the metadata nor the row's table knows the name, so the call fails.
				// SetProperties stops at this point, with the keys before it already applied.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		/// <summary>
		/// 	Gets or sets the Id property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;Id&quot; database column.</value>
		virtual public System.Int32? Id
		{
			get
			{
				// Every typed property follows this pattern. The getter passes the database column
				// name, not the property name, to the base GetSystem* helper of the matching type,
				// and the setter passes it to the matching SetSystem* helper.
				return base.GetSystemInt32("Id");
			}
			
			set
			{
				// Id is the value LoadByPrimaryKey filters on. Assigning it here only changes the
				// row value and does not load or reload anything.
				base.SetSystemInt32("Id", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdLogfk property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;id_logfk&quot; database column.</value>
		virtual public System.Int32? IdLogfk
		{
			get
			{
				// Reading the key does not consult or refresh the cached parent in
				// _UpToLogErpAlbaranClienteByIdLogfk.
				return base.GetSystemInt32("id_logfk");
			}
			
			set
			{
				// SetSystemInt32 returns a bool, and the cached related object is cleared only
				// when it returns true. Of all the setters in this class, only this one checks
				// that result.
				if(base.SetSystemInt32("id_logfk", value))
				{
					// Dropping the cached LogErpAlbaranCliente stops it from standing for an
					// id_logfk value other than the one the row now holds.
					this._UpToLogErpAlbaranClienteByIdLogfk = null;
				}
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaId property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_Id&quot; database column.</value>
		virtual public System.Int32? AlbCliLineaId
		{
			get
			{
				// AlbCliLineaId maps to its own column, "AlbCliLinea_Id", separate from the Id
				// key. LoadByPrimaryKey never filters on it.
				return base.GetSystemInt32("AlbCliLinea_Id");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_Id", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaAlbaranFk property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_albaran_fk&quot; database column.</value>
		virtual public System.Int32? AlbCliLineaAlbaranFk
		{
			get
			{
				return base.GetSystemInt32("AlbCliLinea_albaran_fk");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_albaran_fk", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaCodArticulo property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_CodArticulo&quot; database column.</value>
		virtual public System.String AlbCliLineaCodArticulo
		{
			get
			{
				// String columns read through GetSystemString. The esStrings wrapper turns a null
				// from here into an empty string.
				return base.GetSystemString("AlbCliLinea_CodArticulo");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_CodArticulo", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaAtributo1 property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_Atributo1&quot; database column.</value>
		virtual public System.Int32? AlbCliLineaAtributo1
		{
			get
			{
				return base.GetSystemInt32("AlbCliLinea_Atributo1");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_Atributo1", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaAtributo2 property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_Atributo2&quot; database column.</value>
		virtual public System.Int32? AlbCliLineaAtributo2
		{
			get
			{
				return base.GetSystemInt32("AlbCliLinea_Atributo2");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_Atributo2", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaMovimientoFk property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_movimiento_fk&quot; database column.</value>
		virtual public System.Int32? AlbCliLineaMovimientoFk
		{
			get
			{
				return base.GetSystemInt32("AlbCliLinea_movimiento_fk");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_movimiento_fk", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaCaracteristica1 property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_Caracteristica1&quot; database column.</value>
		virtual public System.Int32? AlbCliLineaCaracteristica1
		{
			get
			{
				return base.GetSystemInt32("AlbCliLinea_Caracteristica1");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_Caracteristica1", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaCaracteristica2 property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_Caracteristica2&quot; database column.</value>
		virtual public System.Int32? AlbCliLineaCaracteristica2
		{
			get
			{
				return base.GetSystemInt32("AlbCliLinea_Caracteristica2");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_Caracteristica2", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaLoteProducto property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_LoteProducto&quot; database column.</value>
		virtual public System.String AlbCliLineaLoteProducto
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_LoteProducto");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_LoteProducto", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaPrecio property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_Precio&quot; database column.</value>
		virtual public System.Decimal? AlbCliLineaPrecio
		{
			get
			{
				// Decimal columns read through GetSystemDecimal. esStrings formats the value with
				// ToString under the current culture.
				return base.GetSystemDecimal("AlbCliLinea_Precio");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_Precio", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaCantidad property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_Cantidad&quot; database column.</value>
		virtual public System.Decimal? AlbCliLineaCantidad
		{
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_Cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_Cantidad", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaPorcDto property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_PorcDto&quot; database column.</value>
		virtual public System.Decimal? AlbCliLineaPorcDto
		{
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_PorcDto");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_PorcDto", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaPorcIVA property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_PorcIVA&quot; database column.</value>
		virtual public System.Decimal? AlbCliLineaPorcIVA
		{
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_PorcIVA");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_PorcIVA", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaTotal property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_Total&quot; database column.</value>
		virtual public System.Decimal? AlbCliLineaTotal
		{
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_Total");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_Total", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaFechaCaducidad property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_FechaCaducidad&quot; database column.</value>
		virtual public System.DateTime? AlbCliLineaFechaCaducidad
		{
			get
			{
				// The esStrings wrapper renders this nullable DateTime with the current culture's
				// default date and time pattern.
				return base.GetSystemDateTime("AlbCliLinea_FechaCaducidad");
			}
			
			set
			{
				base.SetSystemDateTime("AlbCliLinea_FechaCaducidad", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaDctoLineal property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_DctoLineal&quot; database column.</value>
		virtual public System.Decimal? AlbCliLineaDctoLineal
		{
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_DctoLineal");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_DctoLineal", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaProdatributo1Nombre property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_Prodatributo1Nombre&quot; database column.</value>
		virtual public System.String AlbCliLineaProdatributo1Nombre
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_Prodatributo1Nombre");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_Prodatributo1Nombre", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaProdatributo2Nombre property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_Prodatributo2Nombre&quot; database column.</value>
		virtual public System.String AlbCliLineaProdatributo2Nombre
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_Prodatributo2Nombre");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_Prodatributo2Nombre", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaProdCaracteristica1Nombre property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_ProdCaracteristica1Nombre&quot; database column.</value>
		virtual public System.String AlbCliLineaProdCaracteristica1Nombre
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_ProdCaracteristica1Nombre");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_ProdCaracteristica1Nombre", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaProdCaracteristica2Nombre property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_ProdCaracteristica2Nombre&quot; database column.</value>
		virtual public System.String AlbCliLineaProdCaracteristica2Nombre
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_ProdCaracteristica2Nombre");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_ProdCaracteristica2Nombre", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaProdcodFamilia property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_ProdcodFamilia&quot; database column.</value>
		virtual public System.String AlbCliLineaProdcodFamilia
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_ProdcodFamilia");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_ProdcodFamilia", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaProdFamiliaDescripcion property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_ProdFamiliaDescripcion&quot; database column.</value>
		virtual public System.String AlbCliLineaProdFamiliaDescripcion
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_ProdFamiliaDescripcion");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_ProdFamiliaDescripcion", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaCodAlmacen property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_CodAlmacen&quot; database column.</value>
		virtual public System.String AlbCliLineaCodAlmacen
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_CodAlmacen");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_CodAlmacen", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaAlmacenNombre property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_AlmacenNombre&quot; database column.</value>
		virtual public System.String AlbCliLineaAlmacenNombre
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_AlmacenNombre");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_AlmacenNombre", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaProdcaduca property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_Prodcaduca&quot; database column.</value>
		virtual public System.Boolean? AlbCliLineaProdcaduca
		{
			get
			{
				return base.GetSystemBoolean("AlbCliLinea_Prodcaduca");
			}
			
			set
			{
				base.SetSystemBoolean("AlbCliLinea_Prodcaduca", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaProdlote property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_Prodlote&quot; database column.</value>
		virtual public System.Boolean? AlbCliLineaProdlote
		{
			get
			{
				return base.GetSystemBoolean("AlbCliLinea_Prodlote");
			}
			
			set
			{
				base.SetSystemBoolean("AlbCliLinea_Prodlote", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaProdtallaColor property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_ProdtallaColor&quot; database column.</value>
		virtual public System.Boolean? AlbCliLineaProdtallaColor
		{
			get
			{
				return base.GetSystemBoolean("AlbCliLinea_ProdtallaColor");
			}
			
			set
			{
				base.SetSystemBoolean("AlbCliLinea_ProdtallaColor", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaOrden property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_orden&quot; database column.</value>
		virtual public System.Decimal? AlbCliLineaOrden
		{
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_orden");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_orden", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaProdDescripcion property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_prodDescripcion&quot; database column.</value>
		virtual public System.String AlbCliLineaProdDescripcion
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_prodDescripcion");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_prodDescripcion", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaProdCodBarras property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_prodCodBarras&quot; database column.</value>
		virtual public System.String AlbCliLineaProdCodBarras
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_prodCodBarras");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_prodCodBarras", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaPrecioIva property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_PrecioIva&quot; database column.</value>
		virtual public System.Decimal? AlbCliLineaPrecioIva
		{
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_PrecioIva");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_PrecioIva", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaProdNumSerie property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_prodNumSerie&quot; database column.</value>
		virtual public System.Boolean? AlbCliLineaProdNumSerie
		{
			get
			{
				// Boolean columns read as bool?. The text wrapper shows them as "True" or "False",
				// or "" when null.
				return base.GetSystemBoolean("AlbCliLinea_prodNumSerie");
			}
			
			set
			{
				base.SetSystemBoolean("AlbCliLinea_prodNumSerie", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaPrecioCosto property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_precioCosto&quot; database column.</value>
		virtual public System.Decimal? AlbCliLineaPrecioCosto
		{
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_precioCosto");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_precioCosto", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaTipoProducto property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_tipoProducto&quot; database column.</value>
		virtual public System.String AlbCliLineaTipoProducto
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_tipoProducto");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_tipoProducto", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaOferta property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_oferta&quot; database column.</value>
		virtual public System.Boolean? AlbCliLineaOferta
		{
			get
			{
				return base.GetSystemBoolean("AlbCliLinea_oferta");
			}
			
			set
			{
				base.SetSystemBoolean("AlbCliLinea_oferta", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaIdLineaOferta property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_idLineaOferta&quot; database column.</value>
		virtual public System.Int32? AlbCliLineaIdLineaOferta
		{
			get
			{
				return base.GetSystemInt32("AlbCliLinea_idLineaOferta");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_idLineaOferta", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaCodseccion property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_codseccion&quot; database column.</value>
		virtual public System.String AlbCliLineaCodseccion
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_codseccion");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_codseccion", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaCodTarifa property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_CodTarifa&quot; database column.</value>
		virtual public System.String AlbCliLineaCodTarifa
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_CodTarifa");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_CodTarifa", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaCapitulo property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_capitulo&quot; database column.</value>
		virtual public System.String AlbCliLineaCapitulo
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_capitulo");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_capitulo", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaMargen property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_margen&quot; database column.</value>
		virtual public System.Decimal? AlbCliLineaMargen
		{
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_margen");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_margen", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaCuotaIva property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_CuotaIva&quot; database column.</value>
		virtual public System.Decimal? AlbCliLineaCuotaIva
		{
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_CuotaIva");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_CuotaIva", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaCuotaIvaTotal property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_CuotaIvaTotal&quot; database column.</value>
		virtual public System.Decimal? AlbCliLineaCuotaIvaTotal
		{
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_CuotaIvaTotal");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_CuotaIvaTotal", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaTotalIva property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_TotalIva&quot; database column.</value>
		virtual public System.Decimal? AlbCliLineaTotalIva
		{
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_TotalIva");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_TotalIva", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaPedidoLineaId property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_PedidoLinea_Id&quot; database column.</value>
		virtual public System.Int32? AlbCliLineaPedidoLineaId
		{
			get
			{
				return base.GetSystemInt32("AlbCliLinea_PedidoLinea_Id");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_PedidoLinea_Id", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaDescLarga property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_Desc_Larga&quot; database column.</value>
		virtual public System.String AlbCliLineaDescLarga
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_Desc_Larga");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_Desc_Larga", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaRefProveedor property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_RefProveedor&quot; database column.</value>
		virtual public System.String AlbCliLineaRefProveedor
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_RefProveedor");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_RefProveedor", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the ALbCliLineaReferenciaWeb property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;ALbCliLinea_ReferenciaWeb&quot; database column.</value>
		virtual public System.String ALbCliLineaReferenciaWeb
		{
			get
			{
				return base.GetSystemString("ALbCliLinea_ReferenciaWeb");
			}
			
			set
			{
				base.SetSystemString("ALbCliLinea_ReferenciaWeb", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaPorcentRet property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_PorcentRet&quot; database column.</value>
		virtual public System.Decimal? AlbCliLineaPorcentRet
		{
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_PorcentRet");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_PorcentRet", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaImpRetencion property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_ImpRetencion&quot; database column.</value>
		virtual public System.Decimal? AlbCliLineaImpRetencion
		{
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_ImpRetencion");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_ImpRetencion", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaCostoMedio property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_CostoMedio&quot; database column.</value>
		virtual public System.Decimal? AlbCliLineaCostoMedio
		{
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_CostoMedio");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_CostoMedio", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaLineafacFk property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_lineafac_fk&quot; database column.</value>
		virtual public System.Int32? AlbCliLineaLineafacFk
		{
			get
			{
				return base.GetSystemInt32("AlbCliLinea_lineafac_fk");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_lineafac_fk", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaDesglosePadre property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_Desglose_Padre&quot; database column.</value>
		virtual public System.Boolean? AlbCliLineaDesglosePadre
		{
			get
			{
				return base.GetSystemBoolean("AlbCliLinea_Desglose_Padre");
			}
			
			set
			{
				base.SetSystemBoolean("AlbCliLinea_Desglose_Padre", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaDesgloseIdPadre property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_Desglose_Id_Padre&quot; database column.</value>
		virtual public System.Int32? AlbCliLineaDesgloseIdPadre
		{
			get
			{
				return base.GetSystemInt32("AlbCliLinea_Desglose_Id_Padre");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_Desglose_Id_Padre", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaDesglosePrecio property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_Desglose_Precio&quot; database column.</value>
		virtual public System.Decimal? AlbCliLineaDesglosePrecio
		{
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_Desglose_Precio");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_Desglose_Precio", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaDesglosePrecioIVA property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_Desglose_PrecioIVA&quot; database column.</value>
		virtual public System.Decimal? AlbCliLineaDesglosePrecioIVA
		{
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_Desglose_PrecioIVA");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_Desglose_PrecioIVA", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbCliLineaDescAnidados property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbCliLinea_DescAnidados&quot; database column.</value>
		virtual public System.String AlbCliLineaDescAnidados
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_DescAnidados");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_DescAnidados", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbcliLineaUndesAlquiler property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbcliLinea_Undes_Alquiler&quot; database column.</value>
		virtual public System.Decimal? AlbcliLineaUndesAlquiler
		{
			get
			{
				return base.GetSystemDecimal("AlbcliLinea_Undes_Alquiler");
			}
			
			set
			{
				base.SetSystemDecimal("AlbcliLinea_Undes_Alquiler", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbcliLineaOrdenCapitulo property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbcliLinea_Orden_Capitulo&quot; database column.</value>
		virtual public System.Decimal? AlbcliLineaOrdenCapitulo
		{
			get
			{
				return base.GetSystemDecimal("AlbcliLinea_Orden_Capitulo");
			}
			
			set
			{
				base.SetSystemDecimal("AlbcliLinea_Orden_Capitulo", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbcliLineaIdPadre property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbcliLinea_id_padre&quot; database column.</value>
		virtual public System.Int32? AlbcliLineaIdPadre
		{
			get
			{
				return base.GetSystemInt32("AlbcliLinea_id_padre");
			}
			
			set
			{
				base.SetSystemInt32("AlbcliLinea_id_padre", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbcliLineaEsCapitulo property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbcliLinea_es_capitulo&quot; database column.</value>
		virtual public System.Boolean? AlbcliLineaEsCapitulo
		{
			get
			{
				return base.GetSystemBoolean("AlbcliLinea_es_capitulo");
			}
			
			set
			{
				base.SetSystemBoolean("AlbcliLinea_es_capitulo", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the Seleccionado property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;seleccionado&quot; database column.</value>
		virtual public System.Boolean? Seleccionado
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
		/// 	Gets or sets the AlbcliLineaTasa property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbcliLinea_tasa&quot; database column.</value>
		virtual public System.Int32? AlbcliLineaTasa
		{
			get
			{
				return base.GetSystemInt32("AlbcliLinea_tasa");
			}
			
			set
			{
				base.SetSystemInt32("AlbcliLinea_tasa", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbcliLineaIdPadreTasa property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbcliLinea_id_padre_tasa&quot; database column.</value>
		virtual public System.Int32? AlbcliLineaIdPadreTasa
		{
			get
			{
				return base.GetSystemInt32("AlbcliLinea_id_padre_tasa");
			}
			
			set
			{
				base.SetSystemInt32("AlbcliLinea_id_padre_tasa", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbcliLineaRowversion property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbcliLinea_Rowversion&quot; database column.</value>
		virtual public System.Byte[] AlbcliLineaRowversion
		{
			get
			{
				// Byte-array column read through GetSystemByteArray. It is the only property with
				// no esStrings counterpart and no text case in SetProperty.
				return base.GetSystemByteArray("AlbcliLinea_Rowversion");
			}
			
			set
			{
				base.SetSystemByteArray("AlbcliLinea_Rowversion", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbcliLineaOrdenCapPre property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbcliLinea_orden_cap_pre&quot; database column.</value>
		virtual public System.Decimal? AlbcliLineaOrdenCapPre
		{
			get
			{
				return base.GetSystemDecimal("AlbcliLinea_orden_cap_pre");
			}
			
			set
			{
				base.SetSystemDecimal("AlbcliLinea_orden_cap_pre", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbcliLineaParteId property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;AlbcliLinea_parte_id&quot; database column.</value>
		virtual public System.Int32? AlbcliLineaParteId
		{
			get
			{
				return base.GetSystemInt32("AlbcliLinea_parte_id");
			}
			
			set
			{
				base.SetSystemInt32("AlbcliLinea_parte_id", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbclilineaAcuentaId property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;Albclilinea_acuenta_id&quot; database column.</value>
		virtual public System.Int32? AlbclilineaAcuentaId
		{
			get
			{
				// The column string uses "Albclilinea" with a lower-case l, unlike most columns.
				// Each getter and setter string must match the table's column name exactly as
				// written, whatever the property's spelling.
				return base.GetSystemInt32("Albclilinea_acuenta_id");
			}
			
			set
			{
				base.SetSystemInt32("Albclilinea_acuenta_id", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbclilineaMovRetal property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;Albclilinea_mov_retal&quot; database column.</value>
		virtual public System.Int32? AlbclilineaMovRetal
		{
			get
			{
				return base.GetSystemInt32("Albclilinea_mov_retal");
			}
			
			set
			{
				base.SetSystemInt32("Albclilinea_mov_retal", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbclilineaDepartamentoFk property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;Albclilinea_departamento_fk&quot; database column.</value>
		virtual public System.Int32? AlbclilineaDepartamentoFk
		{
			get
			{
				return base.GetSystemInt32("Albclilinea_departamento_fk");
			}
			
			set
			{
				base.SetSystemInt32("Albclilinea_departamento_fk", value);
			}
		}
		
		/// <summary>
		/// 	Gets or sets the AlbclilineaDepartamentoGastoFk property. 
		/// </summary>
		/// <value>This property is mapped to the &quot;Albclilinea_departamento_gasto_fk&quot; database column.</value>
		virtual public System.Int32? AlbclilineaDepartamentoGastoFk
		{
			get
			{
				return base.GetSystemInt32("Albclilinea_departamento_gasto_fk");
			}
			
			set
			{
				// Last typed property. Each new column needs a property here, a label in both
				// SetProperty switches when it applies, and a wrapper property in esStrings.
				base.SetSystemInt32("Albclilinea_departamento_gasto_fk", value);
			}
		}
		
		/// <summary>
		/// Browsable(false) hides this from designer property grids. The wrapper it returns exposes
		/// each column except the byte-array one as text.
		/// </summary>
		[BrowsableAttribute( false )]
		public esLogErpAlbaranClienteLineas.esStrings str
		{
			get
			{
				// Created on first access and reused afterwards, so every read of str on the same
				// entity returns the same esStrings instance bound to this entity.
				if (esstrings == null)
				{
					esstrings = new esLogErpAlbaranClienteLineas.esStrings(this);
				}
				return esstrings;
			}
		}
		

		protected void InitQuery(esLogErpAlbaranClienteLineasQuery query)
		{
			// Setting OnLoadDelegate makes the query hand its result table to OnQueryLoaded. Both
			// assignments here have to happen before the query's Load for the results to reach
			// this entity.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Copies this entity's connection onto the query, so the query runs with the same
			// connection settings that LoadByPrimaryKey reads its SqlAccessType from.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger treat this method as non-user code and step over
		/// it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills this entity from the loaded table and reports whether data was
			// found. Its result becomes the value returned here, and through Load, to
			// LoadByPrimaryKey.
			bool dataFound = this.PopulateEntity(table);
			
			// The check runs after population. A query that matches two or more rows, for example
			// one filtering on a non-unique column, fills the entity and then throws instead of
			// returning.
			if (this.RowCount > 1)
			{
				throw new Exception("esLogErpAlbaranClienteLineas can only hold one record of data");
			}
			
			return dataFound;
		}			
		
		/// <summary>
		/// Text view over one entity. Each property reads the typed value and renders null as an
		/// empty string. On write it treats null or empty text as null and converts any other text
		/// with System.Convert. SetProperty uses it for every null or string value it receives.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{		
			public esStrings(esLogErpAlbaranClienteLineas entity)
			{
				// Keeps a reference to the owning entity. The wrapper holds no values of its own,
				// so every read reflects the entity's current row.
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Integer example: null reads as "" and 42 reads as "42"; integer formatting
					// has no decimal separator, so the text does not vary with culture in the
					// common case.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// "" or null clears Id, and "42" sets 42. " 42 " is also accepted, because
					// Convert.ToInt32 allows surrounding whitespace. "4.2" throws FormatException
					// and "3000000000" throws OverflowException.
					if(System.String.IsNullOrEmpty(value))
						entity.Id = null;
					else
						entity.Id = System.Convert.ToInt32(value);
				}
			}
			
			public System.String IdLogfk
			{
				get
				{
					System.Int32? data = entity.IdLogfk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Writes go through the entity's IdLogfk property, so a change made through
					// the wrapper also clears the cached related LogErpAlbaranCliente.
					if(System.String.IsNullOrEmpty(value))
						entity.IdLogfk = null;
					else
						entity.IdLogfk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String AlbCliLineaId
			{
				get
				{
					System.Int32? data = entity.AlbCliLineaId;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaId = null;
					else
						entity.AlbCliLineaId = System.Convert.ToInt32(value);
				}
			}
			
			public System.String AlbCliLineaAlbaranFk
			{
				get
				{
					System.Int32? data = entity.AlbCliLineaAlbaranFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaAlbaranFk = null;
					else
						entity.AlbCliLineaAlbaranFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String AlbCliLineaCodArticulo
			{
				get
				{
					System.String data = entity.AlbCliLineaCodArticulo;
					// For string columns data.ToString() returns the same text and null becomes
					// "". An empty result can therefore mean either a null cell or an empty stored
					// string.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Empty text is stored as null, not as "", so no empty string can be stored
					// through this wrapper. Convert.ToString on a string returns that same string.
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaCodArticulo = null;
					else
						entity.AlbCliLineaCodArticulo = System.Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaAtributo1
			{
				get
				{
					System.Int32? data = entity.AlbCliLineaAtributo1;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaAtributo1 = null;
					else
						entity.AlbCliLineaAtributo1 = System.Convert.ToInt32(value);
				}
			}
			
			public System.String AlbCliLineaAtributo2
			{
				get
				{
					System.Int32? data = entity.AlbCliLineaAtributo2;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaAtributo2 = null;
					else
						entity.AlbCliLineaAtributo2 = System.Convert.ToInt32(value);
				}
			}
			
			public System.String AlbCliLineaMovimientoFk
			{
				get
				{
					System.Int32? data = entity.AlbCliLineaMovimientoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaMovimientoFk = null;
					else
						entity.AlbCliLineaMovimientoFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String AlbCliLineaCaracteristica1
			{
				get
				{
					System.Int32? data = entity.AlbCliLineaCaracteristica1;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaCaracteristica1 = null;
					else
						entity.AlbCliLineaCaracteristica1 = System.Convert.ToInt32(value);
				}
			}
			
			public System.String AlbCliLineaCaracteristica2
			{
				get
				{
					System.Int32? data = entity.AlbCliLineaCaracteristica2;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaCaracteristica2 = null;
					else
						entity.AlbCliLineaCaracteristica2 = System.Convert.ToInt32(value);
				}
			}
			
			public System.String AlbCliLineaLoteProducto
			{
				get
				{
					System.String data = entity.AlbCliLineaLoteProducto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaLoteProducto = null;
					else
						entity.AlbCliLineaLoteProducto = System.Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaPrecio
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaPrecio;
					// Decimal text uses the current culture in both directions. Under a culture
					// with a comma decimal separator, 12.5m reads as "12,5", and setting "12.5"
					// there gives 125, because the dot is parsed as a group separator.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Reading and then writing back within one culture returns the same value.
					// Text produced under one culture and written under another is where values
					// can change or fail.
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaPrecio = null;
					else
						entity.AlbCliLineaPrecio = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaCantidad
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaCantidad;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaCantidad = null;
					else
						entity.AlbCliLineaCantidad = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaPorcDto
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaPorcDto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaPorcDto = null;
					else
						entity.AlbCliLineaPorcDto = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaPorcIVA
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaPorcIVA;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaPorcIVA = null;
					else
						entity.AlbCliLineaPorcIVA = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaTotal
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaTotal;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaTotal = null;
					else
						entity.AlbCliLineaTotal = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaFechaCaducidad
			{
				get
				{
					System.DateTime? data = entity.AlbCliLineaFechaCaducidad;
					// DateTime.ToString uses the current culture's short date and long time
					// pattern, and the setter parses with the current culture. A value round-trips
					// within one culture, but text written under another may have day and month
					// swapped or be rejected.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaFechaCaducidad = null;
					else
						entity.AlbCliLineaFechaCaducidad = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String AlbCliLineaDctoLineal
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaDctoLineal;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaDctoLineal = null;
					else
						entity.AlbCliLineaDctoLineal = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaProdatributo1Nombre
			{
				get
				{
					System.String data = entity.AlbCliLineaProdatributo1Nombre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaProdatributo1Nombre = null;
					else
						entity.AlbCliLineaProdatributo1Nombre = System.Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaProdatributo2Nombre
			{
				get
				{
					System.String data = entity.AlbCliLineaProdatributo2Nombre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaProdatributo2Nombre = null;
					else
						entity.AlbCliLineaProdatributo2Nombre = System.Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaProdCaracteristica1Nombre
			{
				get
				{
					System.String data = entity.AlbCliLineaProdCaracteristica1Nombre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaProdCaracteristica1Nombre = null;
					else
						entity.AlbCliLineaProdCaracteristica1Nombre = System.Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaProdCaracteristica2Nombre
			{
				get
				{
					System.String data = entity.AlbCliLineaProdCaracteristica2Nombre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaProdCaracteristica2Nombre = null;
					else
						entity.AlbCliLineaProdCaracteristica2Nombre = System.Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaProdcodFamilia
			{
				get
				{
					System.String data = entity.AlbCliLineaProdcodFamilia;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaProdcodFamilia = null;
					else
						entity.AlbCliLineaProdcodFamilia = System.Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaProdFamiliaDescripcion
			{
				get
				{
					System.String data = entity.AlbCliLineaProdFamiliaDescripcion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaProdFamiliaDescripcion = null;
					else
						entity.AlbCliLineaProdFamiliaDescripcion = System.Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaCodAlmacen
			{
				get
				{
					System.String data = entity.AlbCliLineaCodAlmacen;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaCodAlmacen = null;
					else
						entity.AlbCliLineaCodAlmacen = System.Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaAlmacenNombre
			{
				get
				{
					System.String data = entity.AlbCliLineaAlmacenNombre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaAlmacenNombre = null;
					else
						entity.AlbCliLineaAlmacenNombre = System.Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaProdcaduca
			{
				get
				{
					System.Boolean? data = entity.AlbCliLineaProdcaduca;
					// Boolean reads give "True" or "False". Convert.ToBoolean parses these back in
					// any letter case.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Any text other than a case-insensitive true or false, such as "1", "0" or
					// "yes", throws FormatException out of this setter and out of SetProperty.
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaProdcaduca = null;
					else
						entity.AlbCliLineaProdcaduca = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbCliLineaProdlote
			{
				get
				{
					System.Boolean? data = entity.AlbCliLineaProdlote;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaProdlote = null;
					else
						entity.AlbCliLineaProdlote = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbCliLineaProdtallaColor
			{
				get
				{
					System.Boolean? data = entity.AlbCliLineaProdtallaColor;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaProdtallaColor = null;
					else
						entity.AlbCliLineaProdtallaColor = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbCliLineaOrden
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaOrden;
					// The order column is decimal, so its text follows the decimal culture rules:
					// 1.5m reads as "1.5" or "1,5" depending on the current culture.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaOrden = null;
					else
						entity.AlbCliLineaOrden = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaProdDescripcion
			{
				get
				{
					System.String data = entity.AlbCliLineaProdDescripcion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaProdDescripcion = null;
					else
						entity.AlbCliLineaProdDescripcion = System.Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaProdCodBarras
			{
				get
				{
					System.String data = entity.AlbCliLineaProdCodBarras;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaProdCodBarras = null;
					else
						entity.AlbCliLineaProdCodBarras = System.Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaPrecioIva
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaPrecioIva;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaPrecioIva = null;
					else
						entity.AlbCliLineaPrecioIva = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaProdNumSerie
			{
				get
				{
					System.Boolean? data = entity.AlbCliLineaProdNumSerie;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaProdNumSerie = null;
					else
						entity.AlbCliLineaProdNumSerie = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbCliLineaPrecioCosto
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaPrecioCosto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaPrecioCosto = null;
					else
						entity.AlbCliLineaPrecioCosto = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaTipoProducto
			{
				get
				{
					System.String data = entity.AlbCliLineaTipoProducto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaTipoProducto = null;
					else
						entity.AlbCliLineaTipoProducto = System.Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaOferta
			{
				get
				{
					System.Boolean? data = entity.AlbCliLineaOferta;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaOferta = null;
					else
						entity.AlbCliLineaOferta = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbCliLineaIdLineaOferta
			{
				get
				{
					System.Int32? data = entity.AlbCliLineaIdLineaOferta;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaIdLineaOferta = null;
					else
						entity.AlbCliLineaIdLineaOferta = System.Convert.ToInt32(value);
				}
			}
			
			public System.String AlbCliLineaCodseccion
			{
				get
				{
					System.String data = entity.AlbCliLineaCodseccion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaCodseccion = null;
					else
						entity.AlbCliLineaCodseccion = System.Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaCodTarifa
			{
				get
				{
					System.String data = entity.AlbCliLineaCodTarifa;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaCodTarifa = null;
					else
						entity.AlbCliLineaCodTarifa = System.Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaCapitulo
			{
				get
				{
					System.String data = entity.AlbCliLineaCapitulo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaCapitulo = null;
					else
						entity.AlbCliLineaCapitulo = System.Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaMargen
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaMargen;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaMargen = null;
					else
						entity.AlbCliLineaMargen = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaCuotaIva
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaCuotaIva;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaCuotaIva = null;
					else
						entity.AlbCliLineaCuotaIva = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaCuotaIvaTotal
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaCuotaIvaTotal;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaCuotaIvaTotal = null;
					else
						entity.AlbCliLineaCuotaIvaTotal = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaTotalIva
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaTotalIva;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaTotalIva = null;
					else
						entity.AlbCliLineaTotalIva = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaPedidoLineaId
			{
				get
				{
					System.Int32? data = entity.AlbCliLineaPedidoLineaId;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaPedidoLineaId = null;
					else
						entity.AlbCliLineaPedidoLineaId = System.Convert.ToInt32(value);
				}
			}
			
			public System.String AlbCliLineaDescLarga
			{
				get
				{
					System.String data = entity.AlbCliLineaDescLarga;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaDescLarga = null;
					else
						entity.AlbCliLineaDescLarga = System.Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaRefProveedor
			{
				get
				{
					System.String data = entity.AlbCliLineaRefProveedor;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaRefProveedor = null;
					else
						entity.AlbCliLineaRefProveedor = System.Convert.ToString(value);
				}
			}
			
			public System.String ALbCliLineaReferenciaWeb
			{
				get
				{
					System.String data = entity.ALbCliLineaReferenciaWeb;
					// The entity property here is spelled with a capital L, and the wrapper
					// property keeps that spelling so SetProperty's text label and this property
					// agree.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.ALbCliLineaReferenciaWeb = null;
					else
						entity.ALbCliLineaReferenciaWeb = System.Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaPorcentRet
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaPorcentRet;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaPorcentRet = null;
					else
						entity.AlbCliLineaPorcentRet = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaImpRetencion
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaImpRetencion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaImpRetencion = null;
					else
						entity.AlbCliLineaImpRetencion = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaCostoMedio
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaCostoMedio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaCostoMedio = null;
					else
						entity.AlbCliLineaCostoMedio = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaLineafacFk
			{
				get
				{
					System.Int32? data = entity.AlbCliLineaLineafacFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaLineafacFk = null;
					else
						entity.AlbCliLineaLineafacFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String AlbCliLineaDesglosePadre
			{
				get
				{
					System.Boolean? data = entity.AlbCliLineaDesglosePadre;
					// Boolean column with the same text rules: "" stores null, "true" stores true,
					// and "1" throws FormatException.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaDesglosePadre = null;
					else
						entity.AlbCliLineaDesglosePadre = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbCliLineaDesgloseIdPadre
			{
				get
				{
					System.Int32? data = entity.AlbCliLineaDesgloseIdPadre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaDesgloseIdPadre = null;
					else
						entity.AlbCliLineaDesgloseIdPadre = System.Convert.ToInt32(value);
				}
			}
			
			public System.String AlbCliLineaDesglosePrecio
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaDesglosePrecio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaDesglosePrecio = null;
					else
						entity.AlbCliLineaDesglosePrecio = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaDesglosePrecioIVA
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaDesglosePrecioIVA;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaDesglosePrecioIVA = null;
					else
						entity.AlbCliLineaDesglosePrecioIVA = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaDescAnidados
			{
				get
				{
					System.String data = entity.AlbCliLineaDescAnidados;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbCliLineaDescAnidados = null;
					else
						entity.AlbCliLineaDescAnidados = System.Convert.ToString(value);
				}
			}
			
			public System.String AlbcliLineaUndesAlquiler
			{
				get
				{
					System.Decimal? data = entity.AlbcliLineaUndesAlquiler;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbcliLineaUndesAlquiler = null;
					else
						entity.AlbcliLineaUndesAlquiler = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbcliLineaOrdenCapitulo
			{
				get
				{
					System.Decimal? data = entity.AlbcliLineaOrdenCapitulo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbcliLineaOrdenCapitulo = null;
					else
						entity.AlbcliLineaOrdenCapitulo = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbcliLineaIdPadre
			{
				get
				{
					System.Int32? data = entity.AlbcliLineaIdPadre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbcliLineaIdPadre = null;
					else
						entity.AlbcliLineaIdPadre = System.Convert.ToInt32(value);
				}
			}
			
			public System.String AlbcliLineaEsCapitulo
			{
				get
				{
					System.Boolean? data = entity.AlbcliLineaEsCapitulo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbcliLineaEsCapitulo = null;
					else
						entity.AlbcliLineaEsCapitulo = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String Seleccionado
			{
				get
				{
					System.Boolean? data = entity.Seleccionado;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// "" clears Seleccionado to null rather than false. A reader that expects a
					// definite value must handle the empty string as its own case.
					if(System.String.IsNullOrEmpty(value))
						entity.Seleccionado = null;
					else
						entity.Seleccionado = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbcliLineaTasa
			{
				get
				{
					System.Int32? data = entity.AlbcliLineaTasa;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbcliLineaTasa = null;
					else
						entity.AlbcliLineaTasa = System.Convert.ToInt32(value);
				}
			}
			
			public System.String AlbcliLineaIdPadreTasa
			{
				get
				{
					System.Int32? data = entity.AlbcliLineaIdPadreTasa;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbcliLineaIdPadreTasa = null;
					else
						entity.AlbcliLineaIdPadreTasa = System.Convert.ToInt32(value);
				}
			}
			
			public System.String AlbcliLineaOrdenCapPre
			{
				get
				{
					System.Decimal? data = entity.AlbcliLineaOrdenCapPre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Decimal column, so the same culture rules apply as for the other decimal
					// wrappers: the current culture's decimal separator decides how the text
					// parses.
					if(System.String.IsNullOrEmpty(value))
						entity.AlbcliLineaOrdenCapPre = null;
					else
						entity.AlbcliLineaOrdenCapPre = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbcliLineaParteId
			{
				get
				{
					System.Int32? data = entity.AlbcliLineaParteId;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbcliLineaParteId = null;
					else
						entity.AlbcliLineaParteId = System.Convert.ToInt32(value);
				}
			}
			
			public System.String AlbclilineaAcuentaId
			{
				get
				{
					System.Int32? data = entity.AlbclilineaAcuentaId;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbclilineaAcuentaId = null;
					else
						entity.AlbclilineaAcuentaId = System.Convert.ToInt32(value);
				}
			}
			
			public System.String AlbclilineaMovRetal
			{
				get
				{
					System.Int32? data = entity.AlbclilineaMovRetal;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbclilineaMovRetal = null;
					else
						entity.AlbclilineaMovRetal = System.Convert.ToInt32(value);
				}
			}
			
			public System.String AlbclilineaDepartamentoFk
			{
				get
				{
					System.Int32? data = entity.AlbclilineaDepartamentoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(System.String.IsNullOrEmpty(value))
						entity.AlbclilineaDepartamentoFk = null;
					else
						entity.AlbclilineaDepartamentoFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String AlbclilineaDepartamentoGastoFk
			{
				get
				{
					System.Int32? data = entity.AlbclilineaDepartamentoGastoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Last wrapper property. As with every integer column, null or "" clears the
					// value and other text must parse as an Int32.
					if(System.String.IsNullOrEmpty(value))
						entity.AlbclilineaDepartamentoGastoFk = null;
					else
						entity.AlbclilineaDepartamentoGastoFk = System.Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// Owning entity, set once by the constructor and used by every property. Reading or
			/// writing through the wrapper always acts on this entity's current row.
			/// </summary>
			private esLogErpAlbaranClienteLineas entity;
		}
	}
}
