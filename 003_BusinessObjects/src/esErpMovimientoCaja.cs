/*
 * Maps one database row of cash-movement data onto nullable typed properties, each of which reads
 * or writes a named column through the esEntity base helpers. LoadByPrimaryKey fetches a row by
 * its integer key in one of two ways, chosen from the SQL access type. The dynamic way builds a
 * filtered query whose results come back through OnQueryLoaded. The stored-procedure way passes
 * the key as a parameter to the procedure the base class names. Values can also be set by property
 * name through SetProperty: text goes through the nested esStrings converters, while typed values
 * are assigned only when their runtime type matches the column. OnQueryLoaded enforces the rule
 * that an instance holds at most one row.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Marked serializable so the entity and its row data can be serialized; the cached esStrings
	/// helper is excluded, and the str getter rebuilds it on first use after deserialization.
	/// </summary>
	[Serializable]
	abstract public class esErpMovimientoCaja : esEntity
	{
		#region Virtual Methods	
		/// <summary>
		/// The base version returns null, but LoadByPrimaryKeyDynamic calls Where on the result
		/// straight away. A subclass that loads through dynamic SQL therefore has to override this
		/// and return a real query, wired through InitQuery so that its results reach
		/// OnQueryLoaded.
		/// </summary>
		virtual protected esErpMovimientoCajaQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion
	
		#region Default Constructor	
		/// <summary>
		/// Leaves the entity without a row. SetProperty calls AddNew on first use, so setting
		/// values by name works on a fresh instance.
		/// </summary>
		public esErpMovimientoCaja()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow, for example one row of a table already loaded elsewhere. The
		/// base class takes it as the entity's current row.
		/// </summary>
		public esErpMovimientoCaja(DataRow row) : base(row)
		{
		}
		#endregion
	
		#region LoadByPrimaryKey	
		/// <summary>
		/// Reads the access mode from the entity's own connection settings. DynamicSQL takes the
		/// query path, and every other mode falls through to the stored-procedure path. Returns
		/// whatever the chosen loader reports.
		/// </summary>
		virtual public bool LoadByPrimaryKey(System.Int32 movCajaId)
		{
			if(base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(movCajaId);
			else
				return LoadByPrimaryKeyStoredProcedure(movCajaId);
		}

		/// <summary>
		/// Same dispatch as the overload above, but the caller's sqlAccessType overrides the
		/// connection's setting. This lets one call use stored procedures while the connection is
		/// configured for dynamic SQL, or the other way round.
		/// </summary>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 movCajaId)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(movCajaId);
			else
				return LoadByPrimaryKeyStoredProcedure(movCajaId);
		}

		/// <summary>
		/// Filters on MovCajaId, which reads and writes the movCaja_id column, so the query matches
		/// the same column the stored-procedure path passes by name. The loaded table is handed to
		/// the query's OnLoadDelegate, which InitQuery points at OnQueryLoaded. The bool returned
		/// here is the one query.Load reports.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 movCajaId)
		{
			esErpMovimientoCajaQuery query = this.GetDynamicQuery();
			query.Where(query.MovCajaId == movCajaId);
			return query.Load();
		}

		/// <summary>
		/// The parameter name "movCaja_id" is the key column's name as used by the MovCajaId
		/// property. The procedure to run comes from es.spLoadByPrimaryKey, so renaming either the
		/// parameter or the procedure has to be matched on the database side.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 movCajaId)
		{
			esParameters parms = new esParameters();
			parms.Add("movCaja_id",movCajaId);
			return base.Load(esQueryType.StoredProcedure, base.es.spLoadByPrimaryKey, parms);
		}		
		#endregion
		
		#region SetProperties Methods
		/// <summary>
		/// Applies each entry in turn through SetProperty, in whatever order the dictionary
		/// enumerates its keys. The foreach casts every key to string, so a non-string key raises
		/// InvalidCastException. If a name is unknown, SetProperty throws, processing stops there,
		/// and the entries already applied stay on the row.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
	
		/// <summary>
		/// Sets one value by property name. A name known to the metadata goes through the typed or
		/// string properties. A name that is only a column of the row's table is written raw.
		/// Anything else throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row first so that the string and typed setters below, and the Row.Table
			// lookup further down, always have a row to work with.
			if (this.Row == null) this.AddNew();

			// Lookup is by property name, such as "MovCajaCantidad", not by column name, such as
			// "movCaja_cantidad". Passing a column name skips this branch and lands in the
			// raw-column check further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values are routed through the esStrings converters, which parse
				// text into the column's type. For example, "12" for MovCajaId becomes 12, and ""
				// or null becomes null. Text that cannot be parsed makes the Convert call inside
				// esStrings throw. The type test compares the runtime type's full name, so a
				// derived or wrapped string type would not match.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{						
						case "MovCajaId":				
							this.str.MovCajaId = (string)value;
							break;							
						case "MovCajaCajaFk":				
							this.str.MovCajaCajaFk = (string)value;
							break;							
						case "MovCajaCodCajero":				
							this.str.MovCajaCodCajero = (string)value;
							break;							
						case "MovCajaTipo":				
							this.str.MovCajaTipo = (string)value;
							break;							
						case "MovCajaObservacion":				
							this.str.MovCajaObservacion = (string)value;
							break;							
						case "MovCajaFpagoFk":				
							this.str.MovCajaFpagoFk = (string)value;
							break;							
						case "MovCajaArqueo":				
							this.str.MovCajaArqueo = (string)value;
							break;							
						case "MovCajaCantidad":				
							this.str.MovCajaCantidad = (string)value;
							break;							
						case "MovCajaFCreacion":				
							this.str.MovCajaFCreacion = (string)value;
							break;							
						case "MovCajaEjercicio":				
							this.str.MovCajaEjercicio = (string)value;
							break;							
						case "MovCajaFecha":				
							this.str.MovCajaFecha = (string)value;
							break;							
						case "MovCajaHora":				
							this.str.MovCajaHora = (string)value;
							break;							
						case "MovCajaDetalleCajaFk":				
							this.str.MovCajaDetalleCajaFk = (string)value;
							break;							
						case "MovCajaCantidadEntregada":				
							this.str.MovCajaCantidadEntregada = (string)value;
							break;							
						case "MovCajaCantidadCambio":				
							this.str.MovCajaCantidadCambio = (string)value;
							break;							
						case "MovCajaCodCliente":				
							this.str.MovCajaCodCliente = (string)value;
							break;							
						case "MovCajaDoc":				
							this.str.MovCajaDoc = (string)value;
							break;							
						case "MovCajaTipoDoc":				
							this.str.MovCajaTipoDoc = (string)value;
							break;							
						case "CecontaContab":				
							this.str.CecontaContab = (string)value;
							break;							
						case "MovCajaCodProveedor":				
							this.str.MovCajaCodProveedor = (string)value;
							break;							
						case "MovCajaDocPresu":				
							this.str.MovCajaDocPresu = (string)value;
							break;							
						case "MovCajaClaveCobro":				
							this.str.MovCajaClaveCobro = (string)value;
							break;							
						case "MovCajaEmpleado":				
							this.str.MovCajaEmpleado = (string)value;
							break;							
						case "MovCajaCajaOperacion":				
							this.str.MovCajaCajaOperacion = (string)value;
							break;							
						case "MovCajaBanco":				
							this.str.MovCajaBanco = (string)value;
							break;							
						case "MovCajaIdRecibo":				
							this.str.MovCajaIdRecibo = (string)value;
							break;							
						case "MovcajaIdFacturaOtroClt":				
							this.str.MovcajaIdFacturaOtroClt = (string)value;
							break;							
						case "MovcajaIdnomina":				
							this.str.MovcajaIdnomina = (string)value;
							break;							
						case "MovcajaEsAnticipo":				
							this.str.MovcajaEsAnticipo = (string)value;
							break;							
						case "MovcajaAbonado":				
							this.str.MovcajaAbonado = (string)value;
							break;							
						case "MovcajaBancoOrig":				
							this.str.MovcajaBancoOrig = (string)value;
							break;							
						case "MovcajaIdImpuesto":				
							this.str.MovcajaIdImpuesto = (string)value;
							break;							
						case "MovCajaIdReciboPago":				
							this.str.MovCajaIdReciboPago = (string)value;
							break;							
						case "MovCajaIdAgrupa":				
							this.str.MovCajaIdAgrupa = (string)value;
							break;							
						case "MovCajaVencimientofk":				
							this.str.MovCajaVencimientofk = (string)value;
							break;							
						case "MovCajaIdPed":				
							this.str.MovCajaIdPed = (string)value;
							break;							
						case "MovcajaIdPre":				
							this.str.MovcajaIdPre = (string)value;
							break;							
						case "MovcajaRectificaProv":				
							this.str.MovcajaRectificaProv = (string)value;
							break;							
						case "MovcajaIdContrato":				
							this.str.MovcajaIdContrato = (string)value;
							break;							
						case "MovcajaAcuentaTactil":				
							this.str.MovcajaAcuentaTactil = (string)value;
							break;
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type name is exactly
					// the property's type. For example, a boxed Int64 or Int16 passed for an Int32
					// column matches no branch, and the column keeps its previous value without
					// any error. Columns typed as string are absent here, so a non-string value
					// for them reaches the default case and is ignored.
					switch (name)
					{						
						case "MovCajaId":						
							// The break sits outside the if because the if only governs the
							// assignment. A value of the wrong type therefore ends this case with
							// nothing written.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovCajaId = (System.Int32?)value;
								break;
						
						case "MovCajaCajaFk":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovCajaCajaFk = (System.Int32?)value;
								break;
						
						case "MovCajaTipo":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovCajaTipo = (System.Int32?)value;
								break;
						
						case "MovCajaFpagoFk":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovCajaFpagoFk = (System.Int32?)value;
								break;
						
						case "MovCajaArqueo":						
							// Boolean columns accept only a boxed bool here. An integer flag such
							// as 1 is not converted and is silently skipped.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.MovCajaArqueo = (System.Boolean?)value;
								break;
						
						case "MovCajaCantidad":						
							// Decimal columns require a boxed decimal. A double such as 3.5 has
							// type name "System.Double", fails the test and leaves the amount
							// unchanged, whereas the string "3.5" would be parsed through str
							// instead.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MovCajaCantidad = (System.Decimal?)value;
								break;
						
						case "MovCajaFCreacion":						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.MovCajaFCreacion = (System.DateTime?)value;
								break;
						
						case "MovCajaDetalleCajaFk":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovCajaDetalleCajaFk = (System.Int32?)value;
								break;
						
						case "MovCajaCantidadEntregada":						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MovCajaCantidadEntregada = (System.Decimal?)value;
								break;
						
						case "MovCajaCantidadCambio":						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MovCajaCantidadCambio = (System.Decimal?)value;
								break;
						
						case "MovCajaTipoDoc":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovCajaTipoDoc = (System.Int32?)value;
								break;
						
						case "CecontaContab":						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CecontaContab = (System.Boolean?)value;
								break;
						
						case "MovCajaEmpleado":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovCajaEmpleado = (System.Int32?)value;
								break;
						
						case "MovCajaCajaOperacion":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovCajaCajaOperacion = (System.Int32?)value;
								break;
						
						case "MovCajaBanco":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovCajaBanco = (System.Int32?)value;
								break;
						
						case "MovCajaIdRecibo":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovCajaIdRecibo = (System.Int32?)value;
								break;
						
						case "MovcajaIdFacturaOtroClt":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovcajaIdFacturaOtroClt = (System.Int32?)value;
								break;
						
						case "MovcajaIdnomina":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovcajaIdnomina = (System.Int32?)value;
								break;
						
						case "MovcajaEsAnticipo":						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.MovcajaEsAnticipo = (System.Boolean?)value;
								break;
						
						case "MovcajaAbonado":						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.MovcajaAbonado = (System.Boolean?)value;
								break;
						
						case "MovcajaBancoOrig":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovcajaBancoOrig = (System.Int32?)value;
								break;
						
						case "MovcajaIdImpuesto":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovcajaIdImpuesto = (System.Int32?)value;
								break;
						
						case "MovCajaIdReciboPago":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovCajaIdReciboPago = (System.Int32?)value;
								break;
						
						case "MovCajaIdAgrupa":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovCajaIdAgrupa = (System.Int32?)value;
								break;
						
						case "MovCajaVencimientofk":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovCajaVencimientofk = (System.Int32?)value;
								break;
						
						case "MovCajaIdPed":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovCajaIdPed = (System.Int32?)value;
								break;
						
						case "MovcajaIdPre":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovcajaIdPre = (System.Int32?)value;
								break;
						
						case "MovcajaRectificaProv":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovcajaRectificaProv = (System.Int32?)value;
								break;
						
						case "MovcajaIdContrato":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovcajaIdContrato = (System.Int32?)value;
								break;
						
						case "MovcajaAcuentaTactil":						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.MovcajaAcuentaTactil = (System.Boolean?)value;
								break;
						
						// Reached for names that have metadata but no typed case. Examples are the
						// string columns given a non-string value, or any property added to the
						// metadata without a matching case here. The value is dropped without an
						// error.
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
				// Neither a mapped property nor a column of the row's table, so the name is
				// rejected with a plain Exception carrying the name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		 
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Key column. LoadByPrimaryKeyDynamic filters on this property's column. Like the other
		/// properties, it is nullable, so a column with no value is read as null rather than a
		/// default number.
		/// </summary>
		virtual public System.Int32? MovCajaId
		{
			get
			{
				// The column names in these getters and setters mix "movCaja_" and "movcaja_"
				// prefixes and other casing. They are passed through to the base helpers unchanged
				// and have to keep naming the same columns that the metadata and the stored
				// procedures use.
				return base.GetSystemInt32("movCaja_id");
			}
			
			set
			{
				base.SetSystemInt32("movCaja_id", value);
			}
		}
		
		virtual public System.Int32? MovCajaCajaFk
		{
			get
			{
				return base.GetSystemInt32("movCaja_caja_fk");
			}
			
			set
			{
				base.SetSystemInt32("movCaja_caja_fk", value);
			}
		}
		
		virtual public System.String MovCajaCodCajero
		{
			get
			{
				return base.GetSystemString("movCaja_CodCajero");
			}
			
			set
			{
				base.SetSystemString("movCaja_CodCajero", value);
			}
		}
		
		virtual public System.Int32? MovCajaTipo
		{
			get
			{
				return base.GetSystemInt32("movCaja_tipo");
			}
			
			set
			{
				base.SetSystemInt32("movCaja_tipo", value);
			}
		}
		
		virtual public System.String MovCajaObservacion
		{
			get
			{
				return base.GetSystemString("movCaja_observacion");
			}
			
			set
			{
				base.SetSystemString("movCaja_observacion", value);
			}
		}
		
		virtual public System.Int32? MovCajaFpagoFk
		{
			get
			{
				return base.GetSystemInt32("movCaja_fpago_fk");
			}
			
			set
			{
				base.SetSystemInt32("movCaja_fpago_fk", value);
			}
		}
		
		virtual public System.Boolean? MovCajaArqueo
		{
			get
			{
				return base.GetSystemBoolean("movCaja_arqueo");
			}
			
			set
			{
				base.SetSystemBoolean("movCaja_arqueo", value);
			}
		}
		
		/// <summary>
		/// Money-like amounts are held as decimal, so values such as 10.10 keep exact decimal
		/// digits with no binary rounding.
		/// </summary>
		virtual public System.Decimal? MovCajaCantidad
		{
			get
			{
				return base.GetSystemDecimal("movCaja_cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("movCaja_cantidad", value);
			}
		}
		
		/// <summary>
		/// The only DateTime column. MovCajaFecha and MovCajaHora below are separate string
		/// columns, so they are stored and returned as text with no date parsing or validation.
		/// </summary>
		virtual public System.DateTime? MovCajaFCreacion
		{
			get
			{
				return base.GetSystemDateTime("movCaja_fCreacion");
			}
			
			set
			{
				base.SetSystemDateTime("movCaja_fCreacion", value);
			}
		}
		
		virtual public System.String MovCajaEjercicio
		{
			get
			{
				return base.GetSystemString("movCaja_ejercicio");
			}
			
			set
			{
				base.SetSystemString("movCaja_ejercicio", value);
			}
		}
		
		/// <summary>
		/// Stored as plain text. Whatever string is assigned is written unchanged, and an empty
		/// string reaching it through str becomes null.
		/// </summary>
		virtual public System.String MovCajaFecha
		{
			get
			{
				return base.GetSystemString("movCaja_Fecha");
			}
			
			set
			{
				base.SetSystemString("movCaja_Fecha", value);
			}
		}
		
		virtual public System.String MovCajaHora
		{
			get
			{
				return base.GetSystemString("movCaja_hora");
			}
			
			set
			{
				base.SetSystemString("movCaja_hora", value);
			}
		}
		
		virtual public System.Int32? MovCajaDetalleCajaFk
		{
			get
			{
				return base.GetSystemInt32("movCaja_detalleCaja_fk");
			}
			
			set
			{
				base.SetSystemInt32("movCaja_detalleCaja_fk", value);
			}
		}
		
		virtual public System.Decimal? MovCajaCantidadEntregada
		{
			get
			{
				return base.GetSystemDecimal("movCaja_cantidadEntregada");
			}
			
			set
			{
				base.SetSystemDecimal("movCaja_cantidadEntregada", value);
			}
		}
		
		virtual public System.Decimal? MovCajaCantidadCambio
		{
			get
			{
				return base.GetSystemDecimal("movCaja_cantidadCambio");
			}
			
			set
			{
				base.SetSystemDecimal("movCaja_cantidadCambio", value);
			}
		}
		
		virtual public System.String MovCajaCodCliente
		{
			get
			{
				return base.GetSystemString("movCaja_CodCliente");
			}
			
			set
			{
				base.SetSystemString("movCaja_CodCliente", value);
			}
		}
		
		virtual public System.String MovCajaDoc
		{
			get
			{
				return base.GetSystemString("movCaja_Doc");
			}
			
			set
			{
				base.SetSystemString("movCaja_Doc", value);
			}
		}
		
		virtual public System.Int32? MovCajaTipoDoc
		{
			get
			{
				return base.GetSystemInt32("movCaja_TipoDoc");
			}
			
			set
			{
				base.SetSystemInt32("movCaja_TipoDoc", value);
			}
		}
		
		virtual public System.Boolean? CecontaContab
		{
			get
			{
				return base.GetSystemBoolean("Ceconta_Contab");
			}
			
			set
			{
				base.SetSystemBoolean("Ceconta_Contab", value);
			}
		}
		
		virtual public System.String MovCajaCodProveedor
		{
			get
			{
				return base.GetSystemString("movCaja_CodProveedor");
			}
			
			set
			{
				base.SetSystemString("movCaja_CodProveedor", value);
			}
		}
		
		virtual public System.String MovCajaDocPresu
		{
			get
			{
				return base.GetSystemString("movCaja_DocPresu");
			}
			
			set
			{
				base.SetSystemString("movCaja_DocPresu", value);
			}
		}
		
		virtual public System.String MovCajaClaveCobro
		{
			get
			{
				return base.GetSystemString("movCaja_ClaveCobro");
			}
			
			set
			{
				base.SetSystemString("movCaja_ClaveCobro", value);
			}
		}
		
		virtual public System.Int32? MovCajaEmpleado
		{
			get
			{
				return base.GetSystemInt32("movCaja_Empleado");
			}
			
			set
			{
				base.SetSystemInt32("movCaja_Empleado", value);
			}
		}
		
		virtual public System.Int32? MovCajaCajaOperacion
		{
			get
			{
				return base.GetSystemInt32("movCaja_CajaOperacion");
			}
			
			set
			{
				base.SetSystemInt32("movCaja_CajaOperacion", value);
			}
		}
		
		virtual public System.Int32? MovCajaBanco
		{
			get
			{
				return base.GetSystemInt32("movCaja_Banco");
			}
			
			set
			{
				base.SetSystemInt32("movCaja_Banco", value);
			}
		}
		
		virtual public System.Int32? MovCajaIdRecibo
		{
			get
			{
				return base.GetSystemInt32("movCaja_IdRecibo");
			}
			
			set
			{
				base.SetSystemInt32("movCaja_IdRecibo", value);
			}
		}
		
		virtual public System.Int32? MovcajaIdFacturaOtroClt
		{
			get
			{
				return base.GetSystemInt32("movcaja_IdFacturaOtroClt");
			}
			
			set
			{
				base.SetSystemInt32("movcaja_IdFacturaOtroClt", value);
			}
		}
		
		virtual public System.Int32? MovcajaIdnomina
		{
			get
			{
				return base.GetSystemInt32("movcaja_idnomina");
			}
			
			set
			{
				base.SetSystemInt32("movcaja_idnomina", value);
			}
		}
		
		virtual public System.Boolean? MovcajaEsAnticipo
		{
			get
			{
				return base.GetSystemBoolean("movcaja_es_anticipo");
			}
			
			set
			{
				base.SetSystemBoolean("movcaja_es_anticipo", value);
			}
		}
		
		virtual public System.Boolean? MovcajaAbonado
		{
			get
			{
				return base.GetSystemBoolean("movcaja_abonado");
			}
			
			set
			{
				base.SetSystemBoolean("movcaja_abonado", value);
			}
		}
		
		virtual public System.Int32? MovcajaBancoOrig
		{
			get
			{
				return base.GetSystemInt32("movcaja_Banco_Orig");
			}
			
			set
			{
				base.SetSystemInt32("movcaja_Banco_Orig", value);
			}
		}
		
		virtual public System.Int32? MovcajaIdImpuesto
		{
			get
			{
				return base.GetSystemInt32("movcaja_id_impuesto");
			}
			
			set
			{
				base.SetSystemInt32("movcaja_id_impuesto", value);
			}
		}
		
		virtual public System.Int32? MovCajaIdReciboPago
		{
			get
			{
				return base.GetSystemInt32("movCaja_idReciboPago");
			}
			
			set
			{
				base.SetSystemInt32("movCaja_idReciboPago", value);
			}
		}
		
		virtual public System.Int32? MovCajaIdAgrupa
		{
			get
			{
				return base.GetSystemInt32("movCaja_idAgrupa");
			}
			
			set
			{
				base.SetSystemInt32("movCaja_idAgrupa", value);
			}
		}
		
		virtual public System.Int32? MovCajaVencimientofk
		{
			get
			{
				return base.GetSystemInt32("movCaja_vencimientofk");
			}
			
			set
			{
				base.SetSystemInt32("movCaja_vencimientofk", value);
			}
		}
		
		virtual public System.Int32? MovCajaIdPed
		{
			get
			{
				return base.GetSystemInt32("movCaja_id_ped");
			}
			
			set
			{
				base.SetSystemInt32("movCaja_id_ped", value);
			}
		}
		
		virtual public System.Int32? MovcajaIdPre
		{
			get
			{
				return base.GetSystemInt32("movcaja_id_pre");
			}
			
			set
			{
				base.SetSystemInt32("movcaja_id_pre", value);
			}
		}
		
		virtual public System.Int32? MovcajaRectificaProv
		{
			get
			{
				return base.GetSystemInt32("movcaja_rectifica_prov");
			}
			
			set
			{
				base.SetSystemInt32("movcaja_rectifica_prov", value);
			}
		}
		
		virtual public System.Int32? MovcajaIdContrato
		{
			get
			{
				return base.GetSystemInt32("movcaja_id_contrato");
			}
			
			set
			{
				base.SetSystemInt32("movcaja_id_contrato", value);
			}
		}
		
		virtual public System.Boolean? MovcajaAcuentaTactil
		{
			get
			{
				return base.GetSystemBoolean("movcaja_acuenta_tactil");
			}
			
			set
			{
				base.SetSystemBoolean("movcaja_acuenta_tactil", value);
			}
		}
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Lazily creates the text view on first access and reuses it afterwards. Browsable(false)
		/// keeps it out of designer property grids, which would otherwise show every column twice.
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
		/// Excluded from serialization, so a deserialized entity starts with a null cache and the
		/// str getter creates a new helper tied to that entity.
		/// </summary>
		[NonSerialized]	
		private esStrings esstrings;
		
		/// <summary>
		/// Text facade over the typed properties, used by SetProperty for string input. Every
		/// getter returns "" for null and otherwise uses Convert.ToString. Every setter maps null
		/// or "" to null and otherwise converts with the matching Convert method. A consequence is
		/// that an empty string can never be stored in a string column through this view. Numbers,
		/// booleans and dates convert under the current culture, so text round-trips only within
		/// the same culture.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Holds the owning entity so each property reads and writes that entity's current row.
			/// The helper stores no values of its own.
			/// </summary>
			public esStrings(esErpMovimientoCaja entity)
			{
				this.entity = entity;
			}
			
			public System.String MovCajaId
			{
				get
				{
					System.Int32? data = entity.MovCajaId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for text such as "abc" and
					// OverflowException for a value beyond the Int32 range, such as "3000000000".
					// In either case the column is left unchanged.
					entity.MovCajaId = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovCajaCajaFk
			{
				get
				{
					System.Int32? data = entity.MovCajaCajaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovCajaCajaFk = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovCajaCodCajero
			{
				get
				{
					System.String data = entity.MovCajaCodCajero;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// For string columns the conversion is an identity. The only effect of the
					// setter is turning "" into null.
					entity.MovCajaCodCajero = (value == null || value == String.Empty) ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String MovCajaTipo
			{
				get
				{
					System.Int32? data = entity.MovCajaTipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovCajaTipo = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovCajaObservacion
			{
				get
				{
					System.String data = entity.MovCajaObservacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovCajaObservacion = (value == null || value == String.Empty) ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String MovCajaFpagoFk
			{
				get
				{
					System.Int32? data = entity.MovCajaFpagoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovCajaFpagoFk = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovCajaArqueo
			{
				get
				{
					System.Boolean? data = entity.MovCajaArqueo;
					// Convert.ToString on a bool yields "True" or "False". The setter below
					// accepts those words case-insensitively, surrounding spaces allowed, but not
					// "1" or "yes".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovCajaArqueo = (value == null || value == String.Empty) ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String MovCajaCantidad
			{
				get
				{
					System.Decimal? data = entity.MovCajaCantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal uses the current culture's decimal separator. Under a
					// culture that uses a comma, "3,50" parses as 3.50, while "3.50" is read with
					// the dot as a group separator.
					entity.MovCajaCantidad = (value == null || value == String.Empty) ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String MovCajaFCreacion
			{
				get
				{
					System.DateTime? data = entity.MovCajaFCreacion;
					// Formatting uses the current culture's default date and time pattern. The
					// setter parses with the same culture, so text produced here reads back to the
					// same moment, at the precision the format shows.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime throws FormatException for text that does not parse as a
					// date under the current culture, and the column keeps its old value.
					entity.MovCajaFCreacion = (value == null || value == String.Empty) ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String MovCajaEjercicio
			{
				get
				{
					System.String data = entity.MovCajaEjercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovCajaEjercicio = (value == null || value == String.Empty) ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String MovCajaFecha
			{
				get
				{
					System.String data = entity.MovCajaFecha;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovCajaFecha = (value == null || value == String.Empty) ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String MovCajaHora
			{
				get
				{
					System.String data = entity.MovCajaHora;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovCajaHora = (value == null || value == String.Empty) ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String MovCajaDetalleCajaFk
			{
				get
				{
					System.Int32? data = entity.MovCajaDetalleCajaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovCajaDetalleCajaFk = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovCajaCantidadEntregada
			{
				get
				{
					System.Decimal? data = entity.MovCajaCantidadEntregada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovCajaCantidadEntregada = (value == null || value == String.Empty) ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String MovCajaCantidadCambio
			{
				get
				{
					System.Decimal? data = entity.MovCajaCantidadCambio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovCajaCantidadCambio = (value == null || value == String.Empty) ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String MovCajaCodCliente
			{
				get
				{
					System.String data = entity.MovCajaCodCliente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovCajaCodCliente = (value == null || value == String.Empty) ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String MovCajaDoc
			{
				get
				{
					System.String data = entity.MovCajaDoc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovCajaDoc = (value == null || value == String.Empty) ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String MovCajaTipoDoc
			{
				get
				{
					System.Int32? data = entity.MovCajaTipoDoc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovCajaTipoDoc = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String CecontaContab
			{
				get
				{
					System.Boolean? data = entity.CecontaContab;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same bool rules as the other flag columns: "" clears the flag to null rather
					// than setting false.
					entity.CecontaContab = (value == null || value == String.Empty) ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String MovCajaCodProveedor
			{
				get
				{
					System.String data = entity.MovCajaCodProveedor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovCajaCodProveedor = (value == null || value == String.Empty) ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String MovCajaDocPresu
			{
				get
				{
					System.String data = entity.MovCajaDocPresu;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovCajaDocPresu = (value == null || value == String.Empty) ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String MovCajaClaveCobro
			{
				get
				{
					System.String data = entity.MovCajaClaveCobro;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovCajaClaveCobro = (value == null || value == String.Empty) ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String MovCajaEmpleado
			{
				get
				{
					System.Int32? data = entity.MovCajaEmpleado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovCajaEmpleado = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovCajaCajaOperacion
			{
				get
				{
					System.Int32? data = entity.MovCajaCajaOperacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovCajaCajaOperacion = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovCajaBanco
			{
				get
				{
					System.Int32? data = entity.MovCajaBanco;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovCajaBanco = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovCajaIdRecibo
			{
				get
				{
					System.Int32? data = entity.MovCajaIdRecibo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovCajaIdRecibo = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovcajaIdFacturaOtroClt
			{
				get
				{
					System.Int32? data = entity.MovcajaIdFacturaOtroClt;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovcajaIdFacturaOtroClt = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovcajaIdnomina
			{
				get
				{
					System.Int32? data = entity.MovcajaIdnomina;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovcajaIdnomina = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovcajaEsAnticipo
			{
				get
				{
					System.Boolean? data = entity.MovcajaEsAnticipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovcajaEsAnticipo = (value == null || value == String.Empty) ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String MovcajaAbonado
			{
				get
				{
					System.Boolean? data = entity.MovcajaAbonado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovcajaAbonado = (value == null || value == String.Empty) ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String MovcajaBancoOrig
			{
				get
				{
					System.Int32? data = entity.MovcajaBancoOrig;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovcajaBancoOrig = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovcajaIdImpuesto
			{
				get
				{
					System.Int32? data = entity.MovcajaIdImpuesto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovcajaIdImpuesto = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovCajaIdReciboPago
			{
				get
				{
					System.Int32? data = entity.MovCajaIdReciboPago;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovCajaIdReciboPago = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovCajaIdAgrupa
			{
				get
				{
					System.Int32? data = entity.MovCajaIdAgrupa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovCajaIdAgrupa = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovCajaVencimientofk
			{
				get
				{
					System.Int32? data = entity.MovCajaVencimientofk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovCajaVencimientofk = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovCajaIdPed
			{
				get
				{
					System.Int32? data = entity.MovCajaIdPed;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovCajaIdPed = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovcajaIdPre
			{
				get
				{
					System.Int32? data = entity.MovcajaIdPre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovcajaIdPre = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovcajaRectificaProv
			{
				get
				{
					System.Int32? data = entity.MovcajaRectificaProv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovcajaRectificaProv = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovcajaIdContrato
			{
				get
				{
					System.Int32? data = entity.MovcajaIdContrato;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovcajaIdContrato = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovcajaAcuentaTactil
			{
				get
				{
					System.Boolean? data = entity.MovcajaAcuentaTactil;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovcajaAcuentaTactil = (value == null || value == String.Empty) ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			

			/// <summary>
			/// Back-reference set once in the constructor. All get and set calls go through the
			/// entity's typed properties, so the column names live only in the outer class.
			/// </summary>
			private esErpMovimientoCaja entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Wires a query to this entity before it loads. Loaded rows are delivered to
		/// OnQueryLoaded, and the query runs on the same connection settings as the entity. A query
		/// used by LoadByPrimaryKeyDynamic relies on both being set first.
		/// </summary>
		protected void InitQuery(esErpMovimientoCajaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this method, so stepping through a load
		/// goes straight from the query into the caller's code.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{		
			// The table is copied into the entity before the row count is checked. When more than
			// one row comes back, the entity already holds them all when the exception is thrown.
			// Zero or one row passes, and the result is whatever PopulateEntity returned.
			bool val = this.PopulateEntity(table);
				
			// A primary-key load should match at most one row. A query returning several rows is
			// rejected here, because a single entity instance represents only one record.
			if (this.RowCount > 1)	
			{	
				throw new Exception("esErpMovimientoCaja can only hold one record of data");	
			}	
				
			return val;	
		}			
		#endregion		
	}
}
