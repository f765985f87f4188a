/*
 * Exposes each column of one cash-register detail table as a typed EntitySpaces query item, so
 * callers can build select, where, order-by and join clauses without writing column names by hand.
 * The class derives from esDynamicQuery and supplies its table metadata through Meta. Every column
 * property works the same way: it builds an esQueryItem from this query, the exact database column
 * name and an esSystemType, and the query engine later turns that item into SQL. No state is kept
 * between property reads.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;


	
namespace BusinessObjects
{
	/// <summary>
	/// The class is abstract, so callers work through a concrete subclass; SerializableAttribute is
	/// not inherited, so that subclass needs its own attribute to be serialized too.
	/// </summary>
	[Serializable]
	abstract public class esErpCajaDetalleQuery : esDynamicQuery
	{
		/// <summary>
		/// EntitySpaces reads this metadata to resolve the table, columns and provider mappings, so
		/// it must describe the same table whose column names the properties below use.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpCajaDetalleMetadata.Meta(); }
		}
		
		/// <summary>
		/// Each read builds a new esQueryItem bound to this query instance, so in a join the item
		/// refers to this query's table and alias, not to another query's.
		/// </summary>
		public esQueryItem DetalleCajaId
		{
			get { return new esQueryItem(this, "detalleCaja_id", esSystemType.Int32); }
		}
		
		public esQueryItem DetalleCajaCajaFk
		{
			get { return new esQueryItem(this, "detalleCaja_caja_fk", esSystemType.Int32); }
		}
		
		public esQueryItem DetalleCajaFApertura
		{
			get { return new esQueryItem(this, "detalleCaja_fApertura", esSystemType.DateTime); }
		}
		
		public esQueryItem DetalleCajaArqueada
		{
			// Typed Int32, not Boolean, so conditions on this column compare numbers, unlike the
			// Boolean supervision flag further down.
			get { return new esQueryItem(this, "detalleCaja_arqueada", esSystemType.Int32); }
		}
		
		public esQueryItem DetalleCajaCambioInical
		{
			get { return new esQueryItem(this, "detalleCaja_CambioInical", esSystemType.Double); }
		}
		
		/// <summary>
		/// Only the string literal reaches the SQL, not the property name; it must match the
		/// database column character for character, so this spelling must stay as written.
		/// </summary>
		public esQueryItem DetallaCajaCajeroApertura
		{
			get { return new esQueryItem(this, "detallaCaja_CajeroApertura", esSystemType.String); }
		}
		
		public esQueryItem DetalleCajaCajeroCierra
		{
			get { return new esQueryItem(this, "detalleCaja_CajeroCierra", esSystemType.String); }
		}
		
		public esQueryItem DetallaCajaArqueadaModifica
		{
			get { return new esQueryItem(this, "detallaCaja_arqueadaModifica", esSystemType.String); }
		}
		
		public esQueryItem DetalleCajaFModifica
		{
			get { return new esQueryItem(this, "detalleCaja_fModifica", esSystemType.DateTime); }
		}
		
		public esQueryItem DetalleCajaFCierra
		{
			get { return new esQueryItem(this, "detalleCaja_fCierra", esSystemType.DateTime); }
		}
		
		/// <summary>
		/// Money columns such as this one are typed Double, so they are compared and aggregated as
		/// floating-point values.
		/// </summary>
		public esQueryItem DetallaCajaTotalContado
		{
			get { return new esQueryItem(this, "detallaCaja_totalContado", esSystemType.Double); }
		}
		
		public esQueryItem DetallaCajaTotalCredito
		{
			get { return new esQueryItem(this, "detallaCaja_totalCredito", esSystemType.Double); }
		}
		
		public esQueryItem DetalleCajaTotalReal
		{
			get { return new esQueryItem(this, "detalleCaja_totalReal", esSystemType.Double); }
		}
		
		public esQueryItem DetalleCajaDescuadreTotalReal
		{
			get { return new esQueryItem(this, "detalleCaja_descuadreTotalReal", esSystemType.Double); }
		}
		
		public esQueryItem DetallaCajaObservacion
		{
			get { return new esQueryItem(this, "detallaCaja_observacion", esSystemType.String); }
		}
		
		public esQueryItem DetalleCajaTotalPagadoCaja
		{
			get { return new esQueryItem(this, "detalleCaja_totalPagadoCaja", esSystemType.Double); }
		}
		
		public esQueryItem DetalleCajaEjercicio
		{
			get { return new esQueryItem(this, "detalleCaja_ejercicio", esSystemType.String); }
		}
		
		/// <summary>
		/// The sales counts are Int32 columns; the query item only reads them and does not derive
		/// the total from the cash and credit counts.
		/// </summary>
		public esQueryItem DetalleCajaNumVentasContado
		{
			get { return new esQueryItem(this, "detalleCaja_numVentasContado", esSystemType.Int32); }
		}
		
		public esQueryItem DetalleCajaNumVentasCredito
		{
			get { return new esQueryItem(this, "detalleCaja_numVentasCredito", esSystemType.Int32); }
		}
		
		public esQueryItem DetalleCajaNumVentasTotal
		{
			get { return new esQueryItem(this, "detalleCaja_numVentasTotal", esSystemType.Int32); }
		}
		
		public esQueryItem DetalleCajaTotalPagadoCajaReal
		{
			get { return new esQueryItem(this, "detalleCaja_totalPagadoCajaReal", esSystemType.Double); }
		}
		
		public esQueryItem DetalleCajaEntregaCredito
		{
			get { return new esQueryItem(this, "detalleCaja_entregaCredito", esSystemType.Double); }
		}
		
		public esQueryItem DetalleCajaCobrosPagos
		{
			get { return new esQueryItem(this, "detalleCaja_CobrosPagos", esSystemType.Double); }
		}
		
		public esQueryItem DetalleCajaDevoluciones
		{
			get { return new esQueryItem(this, "detalleCaja_devoluciones", esSystemType.Double); }
		}
		
		public esQueryItem DetalleCajaNumDevoluciones
		{
			get { return new esQueryItem(this, "detalleCaja_numDevoluciones", esSystemType.Int32); }
		}
		
		public esQueryItem DetalleCajaNumCobroPago
		{
			get { return new esQueryItem(this, "detalleCaja_numCobroPago", esSystemType.Int32); }
		}
		
		public esQueryItem DetalleCajaFacturaSimplificada
		{
			get { return new esQueryItem(this, "detalleCaja_Factura_Simplificada", esSystemType.Double); }
		}
		
		public esQueryItem DetalleCajaFacturaOrdinaria
		{
			get { return new esQueryItem(this, "detalleCaja_Factura_Ordinaria", esSystemType.Double); }
		}
		
		public esQueryItem DetalleCajaAlbaranes
		{
			get { return new esQueryItem(this, "detalleCaja_Albaranes", esSystemType.Double); }
		}
		
		public esQueryItem DetalleCajaCobradoAlbaranes
		{
			get { return new esQueryItem(this, "detalleCaja_Cobrado_Albaranes", esSystemType.Double); }
		}
		
		public esQueryItem DetalleCajaSupervisada
		{
			// The only Boolean column in this query; conditions should compare it with true or
			// false, not with 0 or 1.
			get { return new esQueryItem(this, "detalleCaja_supervisada", esSystemType.Boolean); }
		}
		
		public esQueryItem DetalleCajaSupervisor
		{
			// Typed Int32, unlike the cashier columns above, which are strings.
			get { return new esQueryItem(this, "detalleCaja_Supervisor", esSystemType.Int32); }
		}
		
	}
}
