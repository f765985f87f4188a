/*
 * Abstract query for ERP_HORAS_VALORES that exposes each column as an esQueryItem for building
 * conditions. LoadByPrimaryKeyDynamic uses these items, as in query.Id == id. Each item pairs the
 * metadata column name with an esSystemType that matches the entity property of the same name:
 * Int32 for Id and the two Fk columns, DateTime for Fecha, HoraIni and HoraFin, Decimal for
 * Ordinaria, Extra and TarifaFestivo, and Boolean for the three Plus flags. Metadata comes from
 * the same ErpHorasValoresMetadata as the entity.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpHorasValoresQuery : esDynamicQuery
	{
		#region Metadata
		protected override IMetadata Meta
		{
			get { return ErpHorasValoresMetadata.Meta(); }
		}
		#endregion
		
		#region Convenience Properties
		/// <summary>
		/// Every access returns a new item bound to this query instance; none are cached.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpHorasValoresMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem Fecha
		{
			get { return new esQueryItem(this, ErpHorasValoresMetadata.ColumnNames.Fecha, esSystemType.DateTime); }
		} 
		
		public esQueryItem HoraIni
		{
			get { return new esQueryItem(this, ErpHorasValoresMetadata.ColumnNames.HoraIni, esSystemType.DateTime); }
		} 
		
		public esQueryItem HoraFin
		{
			get { return new esQueryItem(this, ErpHorasValoresMetadata.ColumnNames.HoraFin, esSystemType.DateTime); }
		} 
		
		public esQueryItem Ordinaria
		{
			get { return new esQueryItem(this, ErpHorasValoresMetadata.ColumnNames.Ordinaria, esSystemType.Decimal); }
		} 
		
		public esQueryItem Extra
		{
			get { return new esQueryItem(this, ErpHorasValoresMetadata.ColumnNames.Extra, esSystemType.Decimal); }
		} 
		
		public esQueryItem TarifaFestivo
		{
			get { return new esQueryItem(this, ErpHorasValoresMetadata.ColumnNames.TarifaFestivo, esSystemType.Decimal); }
		} 
		
		public esQueryItem PlusFestivo
		{
			get { return new esQueryItem(this, ErpHorasValoresMetadata.ColumnNames.PlusFestivo, esSystemType.Boolean); }
		} 
		
		public esQueryItem PlusComida
		{
			get { return new esQueryItem(this, ErpHorasValoresMetadata.ColumnNames.PlusComida, esSystemType.Boolean); }
		} 
		
		public esQueryItem PlusNoctuno
		{
			get { return new esQueryItem(this, ErpHorasValoresMetadata.ColumnNames.PlusNoctuno, esSystemType.Boolean); }
		} 
		
		public esQueryItem EmpleadoFk
		{
			get { return new esQueryItem(this, ErpHorasValoresMetadata.ColumnNames.EmpleadoFk, esSystemType.Int32); }
		} 
		
		public esQueryItem ObraFk
		{
			get { return new esQueryItem(this, ErpHorasValoresMetadata.ColumnNames.ObraFk, esSystemType.Int32); }
		} 
		
		#endregion
		
	}
}
