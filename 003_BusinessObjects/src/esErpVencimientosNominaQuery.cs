/*
 * Query-side counterpart of esErpVencimientosNomina. Each property returns a new esQueryItem that
 * names one database column and its system type. Callers combine these items into conditions, such
 * as query.IdVen == idVen inside Where. Column metadata comes from
 * ErpVencimientosNominaMetadata.Meta(). The column name strings here match the ones the entity's
 * properties read and write.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract with a protected constructor, so only a derived class can be instantiated.
	/// </summary>
	[Serializable]
	abstract public class esErpVencimientosNominaQuery : EntitySpaces.Interfaces.esDynamicQuery
	{
		/// <summary>
		/// Hands the table's column metadata to the dynamic query base each time it is asked for.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpVencimientosNominaMetadata.Meta(); }
		}
		
		#region Standard Query Properties
		/// <summary>
		/// Creates a new item on every access, so two reads of IdVen give separate objects bound to
		/// the same query. The Int32 tag records the column's type alongside its name.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem IdVen
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "id_ven", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem NumeroVen
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "numero_ven", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem FechaLibramiento
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "fecha_libramiento", EntitySpaces.Interfaces.esSystemType.DateTime); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem FechaVencimiento
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "fecha_vencimiento", EntitySpaces.Interfaces.esSystemType.DateTime); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem TipoMovimiento
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "tipo_movimiento", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Importe
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "importe", EntitySpaces.Interfaces.esSystemType.Decimal); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem NominaFk
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "nomina_fk", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Pagado
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "pagado", EntitySpaces.Interfaces.esSystemType.Boolean); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem RemesaFk
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "remesa_fk", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Observaciones
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "observaciones", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Contabilizado
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "contabilizado", EntitySpaces.Interfaces.esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// From here on the column names use mixed case with underscores (Tipo_Venci,
		/// IVA_Imp_Soportado, IRPF_Factura_fk). They are passed through exactly as written, just as
		/// in the entity's properties.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem TipoVenci
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Tipo_Venci", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem IVAImpSoportado
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "IVA_Imp_Soportado", EntitySpaces.Interfaces.esSystemType.Decimal); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem IVAImpRepercutido
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "IVA_Imp_Repercutido", EntitySpaces.Interfaces.esSystemType.Decimal); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem IVAPeriodo
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "IVA_Periodo", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem IVAEjercicio
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "IVA_Ejercicio", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem IRPFFacturaFk
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "IRPF_Factura_fk", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PRESTPrestamoFk
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "PREST_Prestamo_fk", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PRESTImpAmorti
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "PREST_Imp_Amorti", EntitySpaces.Interfaces.esSystemType.Decimal); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PRESTImpInteres
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "PREST_Imp_Interes", EntitySpaces.Interfaces.esSystemType.Decimal); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PRESTImpPorcent
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "PREST_Imp_Porcent", EntitySpaces.Interfaces.esSystemType.Decimal); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PRESTSaldoPdte
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "PREST_Saldo_Pdte", EntitySpaces.Interfaces.esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Tagged as DateTime, like the two date columns near the top. The name Fecha_Pago follows
		/// the mixed-case style of the later columns.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem FechaPago
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Fecha_Pago", EntitySpaces.Interfaces.esSystemType.DateTime); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem IdDocumento
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "id_documento", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 		
		#endregion
		
		protected esErpVencimientosNominaQuery()
		{
		}
	}
}
