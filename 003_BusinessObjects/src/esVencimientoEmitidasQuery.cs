/*
 * Builds dynamic queries over VencimientoEmitidas. Each property yields a typed column reference
 * that callers combine into Where conditions, as LoadByPrimaryKeyDynamic does with NumVto. Column
 * metadata comes from VencimientoEmitidasMetadata. The class is abstract, so queries are created
 * from a derived type.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{		
	[Serializable]
	abstract public class esVencimientoEmitidasQuery : esDynamicQuery
	{
		/// <summary>
		/// Protected, so a query can only be created through a derived class.
		/// </summary>
		protected esVencimientoEmitidasQuery()
		{}

		#region Overrides
		/// <summary>
		/// Each access goes through VencimientoEmitidasMetadata.Meta().
		/// </summary>
		protected override IMetadata Meta
		{
			get { return VencimientoEmitidasMetadata.Meta(); }
		}
		#endregion

		#region Properties		

		/// <summary>
		/// Every property returns a new esQueryItem each time it is read, carrying the column name
		/// and its system type. For example, query.Cliente == "X" compares the Cliente column as a
		/// string. Property names and column names match except for PresupFk and DitaFk.
		/// </summary>
		public esQueryItem Cliente
		{
			get { return new esQueryItem(this, "Cliente", esSystemType.String); }
		} 
		
		public esQueryItem FacturaNum
		{
			get { return new esQueryItem(this, "FacturaNum", esSystemType.Int32); }
		} 
		
		public esQueryItem FacturaEjercicio
		{
			get { return new esQueryItem(this, "FacturaEjercicio", esSystemType.String); }
		} 
		
		public esQueryItem FacturaSerie
		{
			get { return new esQueryItem(this, "FacturaSerie", esSystemType.String); }
		} 
		
		public esQueryItem Fecha
		{
			get { return new esQueryItem(this, "Fecha", esSystemType.DateTime); }
		} 
		
		public esQueryItem Importe
		{
			get { return new esQueryItem(this, "Importe", esSystemType.Decimal); }
		} 
		
		public esQueryItem Recibo
		{
			get { return new esQueryItem(this, "Recibo", esSystemType.String); }
		} 
		
		public esQueryItem Emitido
		{
			get { return new esQueryItem(this, "Emitido", esSystemType.Boolean); }
		} 
		
		public esQueryItem Efecto
		{
			get { return new esQueryItem(this, "Efecto", esSystemType.String); }
		} 
		
		public esQueryItem Cobrado
		{
			get { return new esQueryItem(this, "Cobrado", esSystemType.Boolean); }
		} 
		
		public esQueryItem Contabilizado
		{
			get { return new esQueryItem(this, "Contabilizado", esSystemType.Boolean); }
		} 
		
		public esQueryItem FechaLibramiento
		{
			get { return new esQueryItem(this, "FechaLibramiento", esSystemType.DateTime); }
		} 
		
		public esQueryItem NumVto
		{
			get { return new esQueryItem(this, "NumVto", esSystemType.Int32); }
		} 
		
		public esQueryItem NumRecibo
		{
			get { return new esQueryItem(this, "NumRecibo", esSystemType.Int32); }
		} 
		
		public esQueryItem FormaPago
		{
			get { return new esQueryItem(this, "FormaPago", esSystemType.Int32); }
		} 
		
		public esQueryItem FormaPagoDesc
		{
			get { return new esQueryItem(this, "FormaPagoDesc", esSystemType.String); }
		} 
		
		public esQueryItem RazonSocial
		{
			get { return new esQueryItem(this, "RazonSocial", esSystemType.String); }
		} 
		
		public esQueryItem Observaciones
		{
			get { return new esQueryItem(this, "Observaciones", esSystemType.String); }
		} 
		
		/// <summary>
		/// Refers to the presup_fk column, matching the name the entity's PresupFk property reads
		/// and writes.
		/// </summary>
		public esQueryItem PresupFk
		{
			get { return new esQueryItem(this, "presup_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem DitaFk
		{
			// Refers to the dita_fk column, which the entity's DitaFk property also uses.
			get { return new esQueryItem(this, "dita_fk", esSystemType.Int32); }
		} 
		
		#endregion
		
	}
}
