/*
 * An abstract EntitySpaces entity that holds one row of a database table and exposes each column
 * as a typed, nullable property whose getter and setter read and write a fixed column name through
 * the base class's typed accessors. A record is loaded by its integer key, either through a
 * dynamic query built by a derived class's GetDynamicQuery or through a stored procedure named by
 * the framework. Values can also be set by property name from untyped input in SetProperty, which
 * routes strings through the nested esStrings view and other values straight to the typed
 * properties. The row held by the base class is the only shared state, apart from the lazily built
 * esStrings instance and a cached related ErpCaja that is dropped when the foreign key changes.
 * For a dynamic load, the query must first be passed through InitQuery so that its results reach
 * OnQueryLoaded, which fills this entity and rejects more than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable so that the entity and its row can be serialized; the esStrings cache is
	/// excluded and rebuilt on demand after deserialization.
	/// </summary>
	[Serializable]
	abstract public class esErpCajaDetalle : esEntity
	{
		#region Caja_detalle Methods

		/// <summary>
		/// Returns null at this level, but LoadByPrimaryKeyDynamic calls Where on the result
		/// directly, so dynamic loading works only when a derived class overrides this to return a
		/// real query, and that query should be passed through InitQuery so its results are routed
		/// into this entity.
		/// </summary>
		virtual protected esErpCajaDetalleQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Creates an entity with no row yet; SetProperty calls AddNew on first use, so a row
		/// exists before any column is written.
		/// </summary>
		public esErpCajaDetalle()
		{		
		}

		/// <summary>
		/// Wraps an existing DataRow, so the typed properties read and write that row's columns.
		/// </summary>
		public esErpCajaDetalle(DataRow row) : base(row)
		{

		}

		/// <summary>
		/// Picks the load path from the connection's SqlAccessType: only DynamicSQL takes the query
		/// path, and every other access type falls through to the stored procedure. The bool comes
		/// from whichever loader runs.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int detalleCajaId)
		{
            if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(detalleCajaId);
            else
                return LoadByPrimaryKeyStoredProcedure(detalleCajaId);
		}
		
		/// <summary>
		/// Same choice as the overload above, but the caller's sqlAccessType decides instead of the
		/// connection setting, so one call can bypass the configured mode.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType,int detalleCajaId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(detalleCajaId);
			else
				return LoadByPrimaryKeyStoredProcedure(detalleCajaId);
		}

		#region Dynamic
		/// <summary>
		/// Filters on the key column with an equality condition and loads; when the query has been
		/// set up by InitQuery, the resulting table goes to OnQueryLoaded, which fills this entity.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int detalleCajaId)
		{
			esErpCajaDetalleQuery query = GetDynamicQuery();
			query.Where(query.DetalleCajaId == detalleCajaId);
            return query.Load();
		}
		#endregion

		#region StoredProcedure
		/// <summary>
		/// The parameter name "detalleCaja_id" matches the key column name, and the procedure name
		/// comes from es.spLoadByPrimaryKey, so the stored procedure must declare a parameter with
		/// exactly that name.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int detalleCajaId)
		{
			esParameters parms = new esParameters();
			parms.Add("detalleCaja_id",detalleCajaId);

			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		/// <summary>
		/// Applies each entry in the dictionary's enumeration order. The foreach casts every key to
		/// string, so a non-string key throws InvalidCastException. If one entry throws, the
		/// entries already applied stay set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// There are three outcomes. A name that matches a property in the column metadata is
		/// assigned through the typed switches below. A name that is only a column of the row's
		/// table is written raw. Any other name throws. A metadata name with no case in the chosen
		/// switch does nothing.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// The properties and str all read and write this.Row, so a row must exist before any
			// assignment; on a fresh entity AddNew supplies it.
			if(this.Row == null) this.AddNew();
			
			// The lookup is by property name, for example "DetalleCajaFCierra", not by the column
			// name "detalleCaja_fCierra"; a column name falls through to the raw-column branch
			// instead.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
		    if (col != null)
			{
			    // Null and strings go through str, which parses text into the column's type:
			    // SetProperty("DetalleCajaArqueada", "3") reaches Convert.ToInt32 and stores 3,
			    // while "" or null stores null. The type is compared by its full name, so only an
			    // exact System.String takes this branch.
			    if (value == null || value.GetType().ToString() == "System.String")  
			    {			
			        // Use the strongly typed property
                    switch (name)
				    {
					    // Goes through str.DetalleCajaId, so text that is not an integer throws
					    // FormatException from Convert.ToInt32, and a number beyond Int32 range
					    // throws OverflowException.
					    case "DetalleCajaId": 					
						    
							str.DetalleCajaId = (string)value;
							break;
						
						case "DetalleCajaCajaFk": 					
						    
							str.DetalleCajaCajaFk = (string)value;
							break;
						
						// Date text is parsed by Convert.ToDateTime with the current culture, so
						// the same string can give different dates, or fail, depending on the
						// thread's culture.
						case "DetalleCajaFApertura": 					
						    
							str.DetalleCajaFApertura = (string)value;
							break;
						
						case "DetalleCajaArqueada": 					
						    
							str.DetalleCajaArqueada = (string)value;
							break;
						
						case "DetalleCajaCambioInical": 					
						    
							str.DetalleCajaCambioInical = (string)value;
							break;
						
						// String-typed columns also take this branch; str stores null for an empty
						// string, so "" cannot be kept as a value this way.
						case "DetallaCajaCajeroApertura": 					
						    
							str.DetallaCajaCajeroApertura = (string)value;
							break;
						
						case "DetalleCajaCajeroCierra": 					
						    
							str.DetalleCajaCajeroCierra = (string)value;
							break;
						
						case "DetallaCajaArqueadaModifica": 					
						    
							str.DetallaCajaArqueadaModifica = (string)value;
							break;
						
						case "DetalleCajaFModifica": 					
						    
							str.DetalleCajaFModifica = (string)value;
							break;
						
						case "DetalleCajaFCierra": 					
						    
							str.DetalleCajaFCierra = (string)value;
							break;
						
						case "DetallaCajaTotalContado": 					
						    
							str.DetallaCajaTotalContado = (string)value;
							break;
						
						case "DetallaCajaTotalCredito": 					
						    
							str.DetallaCajaTotalCredito = (string)value;
							break;
						
						case "DetalleCajaTotalReal": 					
						    
							str.DetalleCajaTotalReal = (string)value;
							break;
						
						case "DetalleCajaDescuadreTotalReal": 					
						    
							str.DetalleCajaDescuadreTotalReal = (string)value;
							break;
						
						case "DetallaCajaObservacion": 					
						    
							str.DetallaCajaObservacion = (string)value;
							break;
						
						case "DetalleCajaTotalPagadoCaja": 					
						    
							str.DetalleCajaTotalPagadoCaja = (string)value;
							break;
						
						case "DetalleCajaEjercicio": 					
						    
							str.DetalleCajaEjercicio = (string)value;
							break;
						
						case "DetalleCajaNumVentasContado": 					
						    
							str.DetalleCajaNumVentasContado = (string)value;
							break;
						
						case "DetalleCajaNumVentasCredito": 					
						    
							str.DetalleCajaNumVentasCredito = (string)value;
							break;
						
						case "DetalleCajaNumVentasTotal": 					
						    
							str.DetalleCajaNumVentasTotal = (string)value;
							break;
						
						case "DetalleCajaTotalPagadoCajaReal": 					
						    
							str.DetalleCajaTotalPagadoCajaReal = (string)value;
							break;
						
						case "DetalleCajaEntregaCredito": 					
						    
							str.DetalleCajaEntregaCredito = (string)value;
							break;
						
						case "DetalleCajaCobrosPagos": 					
						    
							str.DetalleCajaCobrosPagos = (string)value;
							break;
						
						case "DetalleCajaDevoluciones": 					
						    
							str.DetalleCajaDevoluciones = (string)value;
							break;
						
						case "DetalleCajaNumDevoluciones": 					
						    
							str.DetalleCajaNumDevoluciones = (string)value;
							break;
						
						case "DetalleCajaNumCobroPago": 					
						    
							str.DetalleCajaNumCobroPago = (string)value;
							break;
						
						case "DetalleCajaFacturaSimplificada": 					
						    
							str.DetalleCajaFacturaSimplificada = (string)value;
							break;
						
						case "DetalleCajaFacturaOrdinaria": 					
						    
							str.DetalleCajaFacturaOrdinaria = (string)value;
							break;
						
						case "DetalleCajaAlbaranes": 					
						    
							str.DetalleCajaAlbaranes = (string)value;
							break;
						
						case "DetalleCajaCobradoAlbaranes": 					
						    
							str.DetalleCajaCobradoAlbaranes = (string)value;
							break;
						
						// Convert.ToBoolean accepts "True" or "False" in any letter case; text
						// such as "1" or "yes" throws FormatException.
						case "DetalleCajaSupervisada": 					
						    
							str.DetalleCajaSupervisada = (string)value;
							break;
						
						case "DetalleCajaSupervisor": 					
						    
							str.DetalleCajaSupervisor = (string)value;
							break;
						
					}
				}
				else
				{
			        // Non-string values are assigned only when their runtime type name matches the
			        // column type exactly; otherwise the case ends without assigning and without
			        // an error. For example, passing 5L for DetalleCajaId gives "System.Int64",
			        // which is not "System.Int32", so nothing changes. The string-typed properties
			        // have no case here, so a non-string value for them is also ignored.
			        switch (name)
				    {
					    case "DetalleCajaId": 					
						    
							// The null check cannot be true here because null already took the
							// string branch, so only a boxed Int32 reaches the cast.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleCajaId = (System.Int32?)value;
							break;
						
						case "DetalleCajaCajaFk": 					
						    
							// Assigns through the property rather than the row, so the setter's
							// clearing of the cached ErpCaja still applies.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleCajaCajaFk = (System.Int32?)value;
							break;
						
						case "DetalleCajaFApertura": 					
						    
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.DetalleCajaFApertura = (System.DateTime?)value;
							break;
						
						case "DetalleCajaArqueada": 					
						    
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleCajaArqueada = (System.Int32?)value;
							break;
						
						case "DetalleCajaCambioInical": 					
						    
							// A boxed double such as 1.5d does not match "System.Decimal" and is
							// ignored, so callers must pass decimal values, for example 1.5m.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DetalleCajaCambioInical = (System.Decimal?)value;
							break;
						
						case "DetalleCajaFModifica": 					
						    
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.DetalleCajaFModifica = (System.DateTime?)value;
							break;
						
						case "DetalleCajaFCierra": 					
						    
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.DetalleCajaFCierra = (System.DateTime?)value;
							break;
						
						case "DetallaCajaTotalContado": 					
						    
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DetallaCajaTotalContado = (System.Decimal?)value;
							break;
						
						case "DetallaCajaTotalCredito": 					
						    
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DetallaCajaTotalCredito = (System.Decimal?)value;
							break;
						
						case "DetalleCajaTotalReal": 					
						    
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DetalleCajaTotalReal = (System.Decimal?)value;
							break;
						
						case "DetalleCajaDescuadreTotalReal": 					
						    
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DetalleCajaDescuadreTotalReal = (System.Decimal?)value;
							break;
						
						case "DetalleCajaTotalPagadoCaja": 					
						    
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DetalleCajaTotalPagadoCaja = (System.Decimal?)value;
							break;
						
						case "DetalleCajaNumVentasContado": 					
						    
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleCajaNumVentasContado = (System.Int32?)value;
							break;
						
						case "DetalleCajaNumVentasCredito": 					
						    
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleCajaNumVentasCredito = (System.Int32?)value;
							break;
						
						case "DetalleCajaNumVentasTotal": 					
						    
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleCajaNumVentasTotal = (System.Int32?)value;
							break;
						
						case "DetalleCajaTotalPagadoCajaReal": 					
						    
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DetalleCajaTotalPagadoCajaReal = (System.Decimal?)value;
							break;
						
						case "DetalleCajaEntregaCredito": 					
						    
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DetalleCajaEntregaCredito = (System.Decimal?)value;
							break;
						
						case "DetalleCajaCobrosPagos": 					
						    
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DetalleCajaCobrosPagos = (System.Decimal?)value;
							break;
						
						case "DetalleCajaDevoluciones": 					
						    
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DetalleCajaDevoluciones = (System.Decimal?)value;
							break;
						
						case "DetalleCajaNumDevoluciones": 					
						    
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleCajaNumDevoluciones = (System.Int32?)value;
							break;
						
						case "DetalleCajaNumCobroPago": 					
						    
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleCajaNumCobroPago = (System.Int32?)value;
							break;
						
						case "DetalleCajaFacturaSimplificada": 					
						    
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DetalleCajaFacturaSimplificada = (System.Decimal?)value;
							break;
						
						case "DetalleCajaFacturaOrdinaria": 					
						    
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DetalleCajaFacturaOrdinaria = (System.Decimal?)value;
							break;
						
						case "DetalleCajaAlbaranes": 					
						    
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DetalleCajaAlbaranes = (System.Decimal?)value;
							break;
						
						case "DetalleCajaCobradoAlbaranes": 					
						    
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DetalleCajaCobradoAlbaranes = (System.Decimal?)value;
							break;
						
						case "DetalleCajaSupervisada": 					
						    
							// Only a boxed bool is accepted; an integer 0 or 1 for this column is
							// ignored.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.DetalleCajaSupervisada = (System.Boolean?)value;
							break;
						
						case "DetalleCajaSupervisor": 					
						    
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleCajaSupervisor = (System.Int32?)value;
							break;
						
					}			
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Set the value
				this.Row[name] = value; 
			}
			else
			{
				// Reached only when the name is neither a property in the metadata nor a column of
				// the row's table; the message carries the name, which helps trace misspelled keys
				// passed to SetProperties.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		/// <summary>
		/// The key column. LoadByPrimaryKeyDynamic filters on it through the query, and the
		/// stored-procedure path passes it as "detalleCaja_id".
		/// </summary>
		public virtual System.Int32? DetalleCajaId
		{
			get
			{
				return base.GetSystemInt32("detalleCaja_id");
			}
			
			set
			{
				base.SetSystemInt32("detalleCaja_id", value);
			}
		}
		
		/// <summary>
		/// The foreign-key column that links this row to an ErpCaja.
		/// </summary>
		public virtual System.Int32? DetalleCajaCajaFk
		{
			get
			{
				return base.GetSystemInt32("detalleCaja_caja_fk");
			}
			
			set
			{
				// When the base setter returns true, the cached ErpCaja reference is cleared so it
				// no longer refers to the previous key; when it returns false, the cache is left
				// as it is.
				if(base.SetSystemInt32("detalleCaja_caja_fk", value))
				{
					this._UpToErpCajaByDetalleCajaCajaFk = null;
				}
			}
		}
		
		/// <summary>
		/// Each property below follows one pattern: the getter and setter call the base accessor
		/// for the column's type with a fixed column-name literal. Renaming a database column
		/// therefore requires changing both literals in the property.
		/// </summary>
		public virtual System.DateTime? DetalleCajaFApertura
		{
			get
			{
				return base.GetSystemDateTime("detalleCaja_fApertura");
			}
			
			set
			{
				base.SetSystemDateTime("detalleCaja_fApertura", value);
			}
		}
		
		public virtual System.Int32? DetalleCajaArqueada
		{
			get
			{
				return base.GetSystemInt32("detalleCaja_arqueada");
			}
			
			set
			{
				base.SetSystemInt32("detalleCaja_arqueada", value);
			}
		}
		
		/// <summary>
		/// The column literal must match the table's column name character for character, including
		/// its spelling; the property name is only the lookup key used by SetProperty and str.
		/// </summary>
		public virtual System.Decimal? DetalleCajaCambioInical
		{
			get
			{
				return base.GetSystemDecimal("detalleCaja_CambioInical");
			}
			
			set
			{
				base.SetSystemDecimal("detalleCaja_CambioInical", value);
			}
		}
		
		/// <summary>
		/// This column's prefix is "detallaCaja_", not "detalleCaja_", so column names cannot be
		/// derived from a single prefix rule.
		/// </summary>
		public virtual System.String DetallaCajaCajeroApertura
		{
			get
			{
				return base.GetSystemString("detallaCaja_CajeroApertura");
			}
			
			set
			{
				base.SetSystemString("detallaCaja_CajeroApertura", value);
			}
		}
		
		public virtual System.String DetalleCajaCajeroCierra
		{
			get
			{
				return base.GetSystemString("detalleCaja_CajeroCierra");
			}
			
			set
			{
				base.SetSystemString("detalleCaja_CajeroCierra", value);
			}
		}
		
		public virtual System.String DetallaCajaArqueadaModifica
		{
			get
			{
				return base.GetSystemString("detallaCaja_arqueadaModifica");
			}
			
			set
			{
				base.SetSystemString("detallaCaja_arqueadaModifica", value);
			}
		}
		
		public virtual System.DateTime? DetalleCajaFModifica
		{
			get
			{
				return base.GetSystemDateTime("detalleCaja_fModifica");
			}
			
			set
			{
				base.SetSystemDateTime("detalleCaja_fModifica", value);
			}
		}
		
		public virtual System.DateTime? DetalleCajaFCierra
		{
			get
			{
				return base.GetSystemDateTime("detalleCaja_fCierra");
			}
			
			set
			{
				base.SetSystemDateTime("detalleCaja_fCierra", value);
			}
		}
		
		public virtual System.Decimal? DetallaCajaTotalContado
		{
			get
			{
				return base.GetSystemDecimal("detallaCaja_totalContado");
			}
			
			set
			{
				base.SetSystemDecimal("detallaCaja_totalContado", value);
			}
		}
		
		public virtual System.Decimal? DetallaCajaTotalCredito
		{
			get
			{
				return base.GetSystemDecimal("detallaCaja_totalCredito");
			}
			
			set
			{
				base.SetSystemDecimal("detallaCaja_totalCredito", value);
			}
		}
		
		public virtual System.Decimal? DetalleCajaTotalReal
		{
			get
			{
				return base.GetSystemDecimal("detalleCaja_totalReal");
			}
			
			set
			{
				base.SetSystemDecimal("detalleCaja_totalReal", value);
			}
		}
		
		public virtual System.Decimal? DetalleCajaDescuadreTotalReal
		{
			get
			{
				return base.GetSystemDecimal("detalleCaja_descuadreTotalReal");
			}
			
			set
			{
				base.SetSystemDecimal("detalleCaja_descuadreTotalReal", value);
			}
		}
		
		public virtual System.String DetallaCajaObservacion
		{
			get
			{
				return base.GetSystemString("detallaCaja_observacion");
			}
			
			set
			{
				base.SetSystemString("detallaCaja_observacion", value);
			}
		}
		
		public virtual System.Decimal? DetalleCajaTotalPagadoCaja
		{
			get
			{
				return base.GetSystemDecimal("detalleCaja_totalPagadoCaja");
			}
			
			set
			{
				base.SetSystemDecimal("detalleCaja_totalPagadoCaja", value);
			}
		}
		
		/// <summary>
		/// Held as text, not as a number, so SetProperty and str store it unchanged apart from
		/// mapping "" to null.
		/// </summary>
		public virtual System.String DetalleCajaEjercicio
		{
			get
			{
				return base.GetSystemString("detalleCaja_ejercicio");
			}
			
			set
			{
				base.SetSystemString("detalleCaja_ejercicio", value);
			}
		}
		
		public virtual System.Int32? DetalleCajaNumVentasContado
		{
			get
			{
				return base.GetSystemInt32("detalleCaja_numVentasContado");
			}
			
			set
			{
				base.SetSystemInt32("detalleCaja_numVentasContado", value);
			}
		}
		
		public virtual System.Int32? DetalleCajaNumVentasCredito
		{
			get
			{
				return base.GetSystemInt32("detalleCaja_numVentasCredito");
			}
			
			set
			{
				base.SetSystemInt32("detalleCaja_numVentasCredito", value);
			}
		}
		
		public virtual System.Int32? DetalleCajaNumVentasTotal
		{
			get
			{
				return base.GetSystemInt32("detalleCaja_numVentasTotal");
			}
			
			set
			{
				base.SetSystemInt32("detalleCaja_numVentasTotal", value);
			}
		}
		
		public virtual System.Decimal? DetalleCajaTotalPagadoCajaReal
		{
			get
			{
				return base.GetSystemDecimal("detalleCaja_totalPagadoCajaReal");
			}
			
			set
			{
				base.SetSystemDecimal("detalleCaja_totalPagadoCajaReal", value);
			}
		}
		
		public virtual System.Decimal? DetalleCajaEntregaCredito
		{
			get
			{
				return base.GetSystemDecimal("detalleCaja_entregaCredito");
			}
			
			set
			{
				base.SetSystemDecimal("detalleCaja_entregaCredito", value);
			}
		}
		
		public virtual System.Decimal? DetalleCajaCobrosPagos
		{
			get
			{
				return base.GetSystemDecimal("detalleCaja_CobrosPagos");
			}
			
			set
			{
				base.SetSystemDecimal("detalleCaja_CobrosPagos", value);
			}
		}
		
		public virtual System.Decimal? DetalleCajaDevoluciones
		{
			get
			{
				return base.GetSystemDecimal("detalleCaja_devoluciones");
			}
			
			set
			{
				base.SetSystemDecimal("detalleCaja_devoluciones", value);
			}
		}
		
		public virtual System.Int32? DetalleCajaNumDevoluciones
		{
			get
			{
				return base.GetSystemInt32("detalleCaja_numDevoluciones");
			}
			
			set
			{
				base.SetSystemInt32("detalleCaja_numDevoluciones", value);
			}
		}
		
		public virtual System.Int32? DetalleCajaNumCobroPago
		{
			get
			{
				return base.GetSystemInt32("detalleCaja_numCobroPago");
			}
			
			set
			{
				base.SetSystemInt32("detalleCaja_numCobroPago", value);
			}
		}
		
		/// <summary>
		/// The column name contains underscores that the property name drops, so the mapping
		/// between property and column cannot be derived mechanically; keep the literal as it
		/// stands.
		/// </summary>
		public virtual System.Decimal? DetalleCajaFacturaSimplificada
		{
			get
			{
				return base.GetSystemDecimal("detalleCaja_Factura_Simplificada");
			}
			
			set
			{
				base.SetSystemDecimal("detalleCaja_Factura_Simplificada", value);
			}
		}
		
		public virtual System.Decimal? DetalleCajaFacturaOrdinaria
		{
			get
			{
				return base.GetSystemDecimal("detalleCaja_Factura_Ordinaria");
			}
			
			set
			{
				base.SetSystemDecimal("detalleCaja_Factura_Ordinaria", value);
			}
		}
		
		public virtual System.Decimal? DetalleCajaAlbaranes
		{
			get
			{
				return base.GetSystemDecimal("detalleCaja_Albaranes");
			}
			
			set
			{
				base.SetSystemDecimal("detalleCaja_Albaranes", value);
			}
		}
		
		public virtual System.Decimal? DetalleCajaCobradoAlbaranes
		{
			get
			{
				return base.GetSystemDecimal("detalleCaja_Cobrado_Albaranes");
			}
			
			set
			{
				base.SetSystemDecimal("detalleCaja_Cobrado_Albaranes", value);
			}
		}
		
		/// <summary>
		/// The only Boolean column; as a nullable value, a missing value reads as null rather than
		/// false.
		/// </summary>
		public virtual System.Boolean? DetalleCajaSupervisada
		{
			get
			{
				return base.GetSystemBoolean("detalleCaja_supervisada");
			}
			
			set
			{
				base.SetSystemBoolean("detalleCaja_supervisada", value);
			}
		}
		
		public virtual System.Int32? DetalleCajaSupervisor
		{
			get
			{
				return base.GetSystemInt32("detalleCaja_Supervisor");
			}
			
			set
			{
				base.SetSystemInt32("detalleCaja_Supervisor", value);
			}
		}
		
		#endregion

		/// <summary>
		/// Holds a related ErpCaja for the current foreign key. This class only clears it, in the
		/// DetalleCajaCajaFk setter. It is marked non-CLS-compliant because a visible member name
		/// begins with an underscore.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpCaja _UpToErpCajaByDetalleCajaCajaFk;

		#region String Properties

		/// <summary>
		/// Not serialized, so it is null after deserialization until str is read again.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Hidden from designer property grids by Browsable(false). It creates one esStrings on
		/// first read and returns that same instance afterwards; the instance keeps no values of
		/// its own, so reusing it is only a cache of the wrapper.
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
		/// A string view over the entity. Each getter turns null into String.Empty and formats
		/// other values with Convert.ToString. Each setter turns null or "" into null and parses
		/// anything else with the matching Convert method, which throws FormatException or
		/// OverflowException on bad text. Formatting and parsing use the current culture, so a
		/// value read here converts back to the same value when written under that same culture.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Keeps only a reference to the entity; every read and write goes through the entity's
			/// typed properties, so their side effects, such as clearing the cached ErpCaja, apply
			/// here too.
			/// </summary>
			public esStrings(esErpCajaDetalle entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Example: a value of 42 reads as "42" and null reads as "". Writing "" stores null,
			/// writing "abc" throws FormatException, and writing "3000000000" throws
			/// OverflowException.
			/// </summary>
			public System.String DetalleCajaId
			{
				get
				{
					System.Int32? data = entity.DetalleCajaId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaId = null;
					else
						entity.DetalleCajaId = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Writes through entity.DetalleCajaCajaFk, so setting the key as text also clears the
			/// cached ErpCaja when the base setter reports true.
			/// </summary>
			public System.String DetalleCajaCajaFk
			{
				get
				{
					System.Int32? data = entity.DetalleCajaCajaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaCajaFk = null;
					else
						entity.DetalleCajaCajaFk = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Dates are written and read with the current culture's format, so text produced under
			/// one culture may fail to parse or parse differently under another.
			/// </summary>
			public System.String DetalleCajaFApertura
			{
				get
				{
					System.DateTime? data = entity.DetalleCajaFApertura;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaFApertura = null;
					else
						entity.DetalleCajaFApertura = Convert.ToDateTime(value);
				}
			}
			
			public System.String DetalleCajaArqueada
			{
				get
				{
					System.Int32? data = entity.DetalleCajaArqueada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaArqueada = null;
					else
						entity.DetalleCajaArqueada = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Decimal parsing depends on culture: "1,5" is one and a half under a comma-decimal
			/// culture but is read with the comma as a group separator under an invariant-style
			/// culture.
			/// </summary>
			public System.String DetalleCajaCambioInical
			{
				get
				{
					System.Decimal? data = entity.DetalleCajaCambioInical;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaCambioInical = null;
					else
						entity.DetalleCajaCambioInical = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// For text columns the view cannot tell null from empty: a null value reads as "", and
			/// writing "" stores null.
			/// </summary>
			public System.String DetallaCajaCajeroApertura
			{
				get
				{
					System.String data = entity.DetallaCajaCajeroApertura;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetallaCajaCajeroApertura = null;
					else
						entity.DetallaCajaCajeroApertura = Convert.ToString(value);
				}
			}
			
			public System.String DetalleCajaCajeroCierra
			{
				get
				{
					System.String data = entity.DetalleCajaCajeroCierra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaCajeroCierra = null;
					else
						entity.DetalleCajaCajeroCierra = Convert.ToString(value);
				}
			}
			
			public System.String DetallaCajaArqueadaModifica
			{
				get
				{
					System.String data = entity.DetallaCajaArqueadaModifica;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetallaCajaArqueadaModifica = null;
					else
						entity.DetallaCajaArqueadaModifica = Convert.ToString(value);
				}
			}
			
			public System.String DetalleCajaFModifica
			{
				get
				{
					System.DateTime? data = entity.DetalleCajaFModifica;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaFModifica = null;
					else
						entity.DetalleCajaFModifica = Convert.ToDateTime(value);
				}
			}
			
			public System.String DetalleCajaFCierra
			{
				get
				{
					System.DateTime? data = entity.DetalleCajaFCierra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaFCierra = null;
					else
						entity.DetalleCajaFCierra = Convert.ToDateTime(value);
				}
			}
			
			public System.String DetallaCajaTotalContado
			{
				get
				{
					System.Decimal? data = entity.DetallaCajaTotalContado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetallaCajaTotalContado = null;
					else
						entity.DetallaCajaTotalContado = Convert.ToDecimal(value);
				}
			}
			
			public System.String DetallaCajaTotalCredito
			{
				get
				{
					System.Decimal? data = entity.DetallaCajaTotalCredito;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetallaCajaTotalCredito = null;
					else
						entity.DetallaCajaTotalCredito = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Same nullable-decimal pattern as the other totals; only the column read through the
			/// entity differs.
			/// </summary>
			public System.String DetalleCajaTotalReal
			{
				get
				{
					System.Decimal? data = entity.DetalleCajaTotalReal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaTotalReal = null;
					else
						entity.DetalleCajaTotalReal = Convert.ToDecimal(value);
				}
			}
			
			public System.String DetalleCajaDescuadreTotalReal
			{
				get
				{
					System.Decimal? data = entity.DetalleCajaDescuadreTotalReal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaDescuadreTotalReal = null;
					else
						entity.DetalleCajaDescuadreTotalReal = Convert.ToDecimal(value);
				}
			}
			
			public System.String DetallaCajaObservacion
			{
				get
				{
					System.String data = entity.DetallaCajaObservacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetallaCajaObservacion = null;
					else
						entity.DetallaCajaObservacion = Convert.ToString(value);
				}
			}
			
			public System.String DetalleCajaTotalPagadoCaja
			{
				get
				{
					System.Decimal? data = entity.DetalleCajaTotalPagadoCaja;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaTotalPagadoCaja = null;
					else
						entity.DetalleCajaTotalPagadoCaja = Convert.ToDecimal(value);
				}
			}
			
			public System.String DetalleCajaEjercicio
			{
				get
				{
					System.String data = entity.DetalleCajaEjercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaEjercicio = null;
					else
						entity.DetalleCajaEjercicio = Convert.ToString(value);
				}
			}
			
			public System.String DetalleCajaNumVentasContado
			{
				get
				{
					System.Int32? data = entity.DetalleCajaNumVentasContado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaNumVentasContado = null;
					else
						entity.DetalleCajaNumVentasContado = Convert.ToInt32(value);
				}
			}
			
			public System.String DetalleCajaNumVentasCredito
			{
				get
				{
					System.Int32? data = entity.DetalleCajaNumVentasCredito;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaNumVentasCredito = null;
					else
						entity.DetalleCajaNumVentasCredito = Convert.ToInt32(value);
				}
			}
			
			public System.String DetalleCajaNumVentasTotal
			{
				get
				{
					System.Int32? data = entity.DetalleCajaNumVentasTotal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaNumVentasTotal = null;
					else
						entity.DetalleCajaNumVentasTotal = Convert.ToInt32(value);
				}
			}
			
			public System.String DetalleCajaTotalPagadoCajaReal
			{
				get
				{
					System.Decimal? data = entity.DetalleCajaTotalPagadoCajaReal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaTotalPagadoCajaReal = null;
					else
						entity.DetalleCajaTotalPagadoCajaReal = Convert.ToDecimal(value);
				}
			}
			
			public System.String DetalleCajaEntregaCredito
			{
				get
				{
					System.Decimal? data = entity.DetalleCajaEntregaCredito;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaEntregaCredito = null;
					else
						entity.DetalleCajaEntregaCredito = Convert.ToDecimal(value);
				}
			}
			
			public System.String DetalleCajaCobrosPagos
			{
				get
				{
					System.Decimal? data = entity.DetalleCajaCobrosPagos;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaCobrosPagos = null;
					else
						entity.DetalleCajaCobrosPagos = Convert.ToDecimal(value);
				}
			}
			
			public System.String DetalleCajaDevoluciones
			{
				get
				{
					System.Decimal? data = entity.DetalleCajaDevoluciones;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaDevoluciones = null;
					else
						entity.DetalleCajaDevoluciones = Convert.ToDecimal(value);
				}
			}
			
			public System.String DetalleCajaNumDevoluciones
			{
				get
				{
					System.Int32? data = entity.DetalleCajaNumDevoluciones;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaNumDevoluciones = null;
					else
						entity.DetalleCajaNumDevoluciones = Convert.ToInt32(value);
				}
			}
			
			public System.String DetalleCajaNumCobroPago
			{
				get
				{
					System.Int32? data = entity.DetalleCajaNumCobroPago;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaNumCobroPago = null;
					else
						entity.DetalleCajaNumCobroPago = Convert.ToInt32(value);
				}
			}
			
			public System.String DetalleCajaFacturaSimplificada
			{
				get
				{
					System.Decimal? data = entity.DetalleCajaFacturaSimplificada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaFacturaSimplificada = null;
					else
						entity.DetalleCajaFacturaSimplificada = Convert.ToDecimal(value);
				}
			}
			
			public System.String DetalleCajaFacturaOrdinaria
			{
				get
				{
					System.Decimal? data = entity.DetalleCajaFacturaOrdinaria;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaFacturaOrdinaria = null;
					else
						entity.DetalleCajaFacturaOrdinaria = Convert.ToDecimal(value);
				}
			}
			
			public System.String DetalleCajaAlbaranes
			{
				get
				{
					System.Decimal? data = entity.DetalleCajaAlbaranes;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaAlbaranes = null;
					else
						entity.DetalleCajaAlbaranes = Convert.ToDecimal(value);
				}
			}
			
			public System.String DetalleCajaCobradoAlbaranes
			{
				get
				{
					System.Decimal? data = entity.DetalleCajaCobradoAlbaranes;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaCobradoAlbaranes = null;
					else
						entity.DetalleCajaCobradoAlbaranes = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Convert.ToString of a bool gives "True" or "False", which the setter parses back;
			/// the comparison ignores letter case, but other text throws FormatException.
			/// </summary>
			public System.String DetalleCajaSupervisada
			{
				get
				{
					System.Boolean? data = entity.DetalleCajaSupervisada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaSupervisada = null;
					else
						entity.DetalleCajaSupervisada = Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Same Int32 pattern as DetalleCajaId: empty text maps to null, and invalid text
			/// throws from Convert.ToInt32.
			/// </summary>
			public System.String DetalleCajaSupervisor
			{
				get
				{
					System.Int32? data = entity.DetalleCajaSupervisor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DetalleCajaSupervisor = null;
					else
						entity.DetalleCajaSupervisor = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// Set only by the constructor; the view never replaces the entity it reads from.
			/// </summary>
			private esErpCajaDetalle entity;
		}
		#endregion
	
		#region Query Logic
		/// <summary>
		/// Prepares a query so that loading it fills this entity, and must run before the query's
		/// Load; a query that skips it is not wired to OnQueryLoaded.
		/// </summary>
		protected void InitQuery(esErpCajaDetalleQuery query)
		{
			// Routes the table produced by the query's load to OnQueryLoaded, and the bool it
			// returns becomes the result of the query's Load.
			query.OnLoadDelegate = OnQueryLoaded;
			// Shares this entity's connection with the query, so a dynamic load runs on the same
			// connection settings as the entity.
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// DebuggerNonUserCode makes the debugger step through this method as non-user code.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		protected bool OnQueryLoaded(DataTable table)
		{
            // The entity is populated before the count is checked, so when more than one row
            // arrives, the exception is raised after those rows have already been loaded into the
            // entity.
            bool val = this.PopulateEntity(table);
            // A primary-key load can match at most one row, but a derived query with a broader
            // filter that returns two rows ends here with an exception rather than a partial
            // result.
            if (this.RowCount > 1)
            {
                throw new Exception("esErpCajaDetalle can only hold one record of data");
            }
			return val;
		}
		#endregion

    }
}
