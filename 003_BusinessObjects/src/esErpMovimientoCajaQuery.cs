/*
 * Exposes the columns named in ErpMovimientoCajaMetadata.ColumnNames as esQueryItem properties for
 * building EntitySpaces dynamic queries. Each getter builds a fresh item from three parts: this
 * query instance, a column-name constant and an esSystemType that tells the item how that column's
 * values are typed. The class keeps no fields of its own; each item is tied to its query only
 * through the this reference passed in. Meta hands the esDynamicQuery base the metadata it works
 * from. The class is abstract, so queries are built through a concrete subclass.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.Odbc;
using Newtonsoft.Json;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Marked serializable and abstract; a subclass must supply the concrete query before any of
	/// these items can be used.
	/// </summary>
	[Serializable]
	abstract public class esErpMovimientoCajaQuery : esDynamicQuery
	{
		/// <summary>
		/// Overrides the base member so the dynamic query resolves columns against
		/// ErpMovimientoCajaMetadata; each read calls Meta() again rather than caching a value
		/// here.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpMovimientoCajaMetadata.Meta(); }
		}
		
		/// <summary>
		/// Each access returns a new esQueryItem, so two reads of the same property give two
		/// separate objects bound to the same column.
		/// </summary>
		public esQueryItem MovCajaId
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaId, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// The column name comes from the shared ColumnNames constants, so renaming a column there
		/// changes the name every query item here uses.
		/// </summary>
		public esQueryItem MovCajaCajaFk
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaCajaFk, esSystemType.Int32); }
		} 
		
		public esQueryItem MovCajaCodCajero
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaCodCajero, esSystemType.String); }
		} 
		
		/// <summary>
		/// Declared Int32, so values used with this item are numeric, not text codes.
		/// </summary>
		public esQueryItem MovCajaTipo
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaTipo, esSystemType.Int32); }
		} 
		
		public esQueryItem MovCajaObservacion
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaObservacion, esSystemType.String); }
		} 
		
		public esQueryItem MovCajaFpagoFk
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaFpagoFk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Declared Boolean, like CecontaContab, MovcajaEsAnticipo, MovcajaAbonado and
		/// MovcajaAcuentaTactil.
		/// </summary>
		public esQueryItem MovCajaArqueo
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaArqueo, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Declared Decimal, like MovCajaCantidadEntregada and MovCajaCantidadCambio.
		/// </summary>
		public esQueryItem MovCajaCantidad
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaCantidad, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// The only item in this class declared DateTime.
		/// </summary>
		public esQueryItem MovCajaFCreacion
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaFCreacion, esSystemType.DateTime); }
		} 
		
		public esQueryItem MovCajaEjercicio
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaEjercicio, esSystemType.String); }
		} 
		
		/// <summary>
		/// Declared String, not DateTime, unlike MovCajaFCreacion; changing the type here alone
		/// leaves it out of step with the metadata.
		/// </summary>
		public esQueryItem MovCajaFecha
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaFecha, esSystemType.String); }
		} 
		
		/// <summary>
		/// Also declared String, so any value used with this item is a string.
		/// </summary>
		public esQueryItem MovCajaHora
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaHora, esSystemType.String); }
		} 
		
		public esQueryItem MovCajaDetalleCajaFk
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaDetalleCajaFk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Declared Decimal, the same type as MovCajaCantidad and MovCajaCantidadCambio.
		/// </summary>
		public esQueryItem MovCajaCantidadEntregada
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaCantidadEntregada, esSystemType.Decimal); }
		} 
		
		public esQueryItem MovCajaCantidadCambio
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaCantidadCambio, esSystemType.Decimal); }
		} 
		
		public esQueryItem MovCajaCodCliente
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaCodCliente, esSystemType.String); }
		} 
		
		public esQueryItem MovCajaDoc
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaDoc, esSystemType.String); }
		} 
		
		public esQueryItem MovCajaTipoDoc
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaTipoDoc, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Its name lacks the MovCaja prefix the other items use; it is still read from the same
		/// ColumnNames set, so the name must be used exactly as it stands.
		/// </summary>
		public esQueryItem CecontaContab
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.CecontaContab, esSystemType.Boolean); }
		} 
		
		public esQueryItem MovCajaCodProveedor
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaCodProveedor, esSystemType.String); }
		} 
		
		public esQueryItem MovCajaDocPresu
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaDocPresu, esSystemType.String); }
		} 
		
		public esQueryItem MovCajaClaveCobro
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaClaveCobro, esSystemType.String); }
		} 
		
		public esQueryItem MovCajaEmpleado
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaEmpleado, esSystemType.Int32); }
		} 
		
		public esQueryItem MovCajaCajaOperacion
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaCajaOperacion, esSystemType.Int32); }
		} 
		
		public esQueryItem MovCajaBanco
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaBanco, esSystemType.Int32); }
		} 
		
		public esQueryItem MovCajaIdRecibo
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaIdRecibo, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Written with a lower-case c in Movcaja, as several later items are; the property name
		/// and the ColumnNames member must match letter for letter.
		/// </summary>
		public esQueryItem MovcajaIdFacturaOtroClt
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovcajaIdFacturaOtroClt, esSystemType.Int32); }
		} 
		
		public esQueryItem MovcajaIdnomina
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovcajaIdnomina, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Declared Boolean, the same type as MovcajaAbonado below.
		/// </summary>
		public esQueryItem MovcajaEsAnticipo
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovcajaEsAnticipo, esSystemType.Boolean); }
		} 
		
		public esQueryItem MovcajaAbonado
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovcajaAbonado, esSystemType.Boolean); }
		} 
		
		public esQueryItem MovcajaBancoOrig
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovcajaBancoOrig, esSystemType.Int32); }
		} 
		
		public esQueryItem MovcajaIdImpuesto
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovcajaIdImpuesto, esSystemType.Int32); }
		} 
		
		public esQueryItem MovCajaIdReciboPago
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaIdReciboPago, esSystemType.Int32); }
		} 
		
		public esQueryItem MovCajaIdAgrupa
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaIdAgrupa, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Declared Int32; the spelling with a lower-case fk must match the ColumnNames member as
		/// it stands.
		/// </summary>
		public esQueryItem MovCajaVencimientofk
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaVencimientofk, esSystemType.Int32); }
		} 
		
		public esQueryItem MovCajaIdPed
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovCajaIdPed, esSystemType.Int32); }
		} 
		
		public esQueryItem MovcajaIdPre
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovcajaIdPre, esSystemType.Int32); }
		} 
		
		public esQueryItem MovcajaRectificaProv
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovcajaRectificaProv, esSystemType.Int32); }
		} 
		
		public esQueryItem MovcajaIdContrato
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovcajaIdContrato, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// The last item, declared Boolean; a column added to the metadata gets no query item until
		/// a matching property is written here.
		/// </summary>
		public esQueryItem MovcajaAcuentaTactil
		{
			get { return new esQueryItem(this, ErpMovimientoCajaMetadata.ColumnNames.MovcajaAcuentaTactil, esSystemType.Boolean); }
		} 
		
	}
}
