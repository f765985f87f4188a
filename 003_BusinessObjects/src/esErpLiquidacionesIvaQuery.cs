/*
 * Typed column references for building queries against the ErpLiquidacionesIva table. Each
 * property returns a new esQueryItem tied to this query, carrying the database column name and its
 * type. An expression such as query.Id == id therefore becomes a condition on that column.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpLiquidacionesIvaQuery : esDynamicQuery
	{
		/// <summary>
		/// Shares the same metadata as the entity and the collection.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpLiquidacionesIvaMetadata.Meta(); }
		}
		
		/// <summary>
		/// A new item is built on every access; nothing is cached between reads.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "Id", esSystemType.Int32); }
		} 
		
		public esQueryItem Periodo
		{
			get { return new esQueryItem(this, "Periodo", esSystemType.Int32); }
		} 
		
		public esQueryItem Ejercicio
		{
			get { return new esQueryItem(this, "Ejercicio", esSystemType.Int32); }
		} 
		
		public esQueryItem ImpRepercutido
		{
			// Like the entity, these items use the column name Imp_Repercutido rather than the
			// property name.
			get { return new esQueryItem(this, "Imp_Repercutido", esSystemType.Decimal); }
		} 
		
		public esQueryItem ImpSoportado
		{
			get { return new esQueryItem(this, "Imp_Soportado", esSystemType.Decimal); }
		} 
		
		public esQueryItem Saldo
		{
			get { return new esQueryItem(this, "Saldo", esSystemType.Decimal); }
		} 
		
		public esQueryItem ReavBaseReav
		{
			// The reav_ items also use the lower-case column names, matching the entity's
			// accessors.
			get { return new esQueryItem(this, "reav_base_reav", esSystemType.Decimal); }
		} 
		
		public esQueryItem ReavTotalRecibidas
		{
			get { return new esQueryItem(this, "reav_total_recibidas", esSystemType.Decimal); }
		} 
		
		public esQueryItem ReavIvaIntracom
		{
			get { return new esQueryItem(this, "reav_iva_intracom", esSystemType.Decimal); }
		} 
		
		public esQueryItem ReavIvaGeneral
		{
			get { return new esQueryItem(this, "reav_iva_general", esSystemType.Decimal); }
		} 
		
		public esQueryItem ReavTotalAcreedores
		{
			get { return new esQueryItem(this, "reav_total_acreedores", esSystemType.Decimal); }
		} 
		
		public esQueryItem ReavBaseRecibidas
		{
			get { return new esQueryItem(this, "reav_base_recibidas", esSystemType.Decimal); }
		} 
		
		public esQueryItem ReavBaseGeneral
		{
			get { return new esQueryItem(this, "reav_base_general", esSystemType.Decimal); }
		} 
		
		public esQueryItem ReavBaseAcreedores
		{
			get { return new esQueryItem(this, "reav_base_acreedores", esSystemType.Decimal); }
		} 
		
		public esQueryItem ReavBaseIntracom
		{
			get { return new esQueryItem(this, "reav_base_intracom", esSystemType.Decimal); }
		} 
		
	}
}
