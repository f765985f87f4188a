/*
 * Abstract query base for the same table: Meta comes from ErpPresupuestariaMesesMetadata.Meta(),
 * and each property names one column with its type for use in query conditions. There are 26
 * columns: presup_mes_id and presup_mes_pres_fk as Int32, then twelve presup_mes_*_coste and
 * twelve presup_mes_*_ingreso columns as Double. ErpPresupuestariaMesesQuery is the concrete
 * subclass the entity uses.
 */
using System;
using System.Data.Common;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPresupuestariaMesesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return BusinessObjects.ErpPresupuestariaMesesMetadata.Meta(); }
		}	
		
		/// <summary>
		/// Every getter builds a new esQueryItem bound to this query, so each read returns a
		/// separate item. The column name is a plain string, so a renamed column is not caught at
		/// compile time.
		/// </summary>
		public esQueryItem PresupMesId
		{
			get { return new esQueryItem(this, "presup_mes_id", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Int32 column holding the parent key; the entity's parent getter filters
		/// ErpPresupuestaria by IdPresupuestaria equal to the entity's PresupMesPresFk value.
		/// </summary>
		public esQueryItem PresupMesPresFk
		{
			get { return new esQueryItem(this, "presup_mes_pres_fk", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// First of the twelve Double cost columns, declared from enero to diciembre. Values are
		/// compared as floating point, so exact equality tests can miss values that differ only by
		/// rounding.
		/// </summary>
		public esQueryItem PresupMesEneroCoste
		{
			get { return new esQueryItem(this, "presup_mes_enero_coste", esSystemType.Double); }
		} 
		
		public esQueryItem PresupMesFebreroCoste
		{
			get { return new esQueryItem(this, "presup_mes_febrero_coste", esSystemType.Double); }
		} 
		
		public esQueryItem PresupMesMarzoCoste
		{
			get { return new esQueryItem(this, "presup_mes_marzo_coste", esSystemType.Double); }
		} 
		
		public esQueryItem PresupMesAbrilCoste
		{
			get { return new esQueryItem(this, "presup_mes_abril_coste", esSystemType.Double); }
		} 
		
		public esQueryItem PresupMesMayoCoste
		{
			get { return new esQueryItem(this, "presup_mes_mayo_coste", esSystemType.Double); }
		} 
		
		public esQueryItem PresupMesJunioCoste
		{
			get { return new esQueryItem(this, "presup_mes_junio_coste", esSystemType.Double); }
		} 
		
		public esQueryItem PresupMesJulioCoste
		{
			get { return new esQueryItem(this, "presup_mes_julio_coste", esSystemType.Double); }
		} 
		
		public esQueryItem PresupMesAgostoCoste
		{
			get { return new esQueryItem(this, "presup_mes_agosto_coste", esSystemType.Double); }
		} 
		
		public esQueryItem PresupMesSeptiembreCoste
		{
			get { return new esQueryItem(this, "presup_mes_septiembre_coste", esSystemType.Double); }
		} 
		
		public esQueryItem PresupMesOctubreCoste
		{
			get { return new esQueryItem(this, "presup_mes_octubre_coste", esSystemType.Double); }
		} 
		
		public esQueryItem PresupMesNoviembreCoste
		{
			get { return new esQueryItem(this, "presup_mes_noviembre_coste", esSystemType.Double); }
		} 
		
		public esQueryItem PresupMesDiciembreCoste
		{
			get { return new esQueryItem(this, "presup_mes_diciembre_coste", esSystemType.Double); }
		} 
		
		/// <summary>
		/// Income columns repeat the same twelve month names as the cost columns, with the _ingreso
		/// suffix, and are also Double.
		/// </summary>
		public esQueryItem PresupMesEneroIngreso
		{
			get { return new esQueryItem(this, "presup_mes_enero_ingreso", esSystemType.Double); }
		} 
		
		public esQueryItem PresupMesFebreroIngreso
		{
			get { return new esQueryItem(this, "presup_mes_febrero_ingreso", esSystemType.Double); }
		} 
		
		public esQueryItem PresupMesMarzoIngreso
		{
			get { return new esQueryItem(this, "presup_mes_marzo_ingreso", esSystemType.Double); }
		} 
		
		public esQueryItem PresupMesAbrilIngreso
		{
			get { return new esQueryItem(this, "presup_mes_abril_ingreso", esSystemType.Double); }
		} 
		
		public esQueryItem PresupMesMayoIngreso
		{
			get { return new esQueryItem(this, "presup_mes_mayo_ingreso", esSystemType.Double); }
		} 
		
		public esQueryItem PresupMesJunioIngreso
		{
			get { return new esQueryItem(this, "presup_mes_junio_ingreso", esSystemType.Double); }
		} 
		
		public esQueryItem PresupMesJulioIngreso
		{
			get { return new esQueryItem(this, "presup_mes_julio_ingreso", esSystemType.Double); }
		} 
		
		public esQueryItem PresupMesAgostoIngreso
		{
			get { return new esQueryItem(this, "presup_mes_agosto_ingreso", esSystemType.Double); }
		} 
		
		public esQueryItem PresupMesSeptiembreIngreso
		{
			get { return new esQueryItem(this, "presup_mes_septiembre_ingreso", esSystemType.Double); }
		} 
		
		public esQueryItem PresupMesOctubreIngreso
		{
			get { return new esQueryItem(this, "presup_mes_octubre_ingreso", esSystemType.Double); }
		} 
		
		public esQueryItem PresupMesNoviembreIngreso
		{
			get { return new esQueryItem(this, "presup_mes_noviembre_ingreso", esSystemType.Double); }
		} 
		
		public esQueryItem PresupMesDiciembreIngreso
		{
			// Last of the 26 items; the class keeps no per-column fields, and all column state
			// lives in the items it returns.
			get { return new esQueryItem(this, "presup_mes_diciembre_ingreso", esSystemType.Double); }
		} 
		
	}
}
