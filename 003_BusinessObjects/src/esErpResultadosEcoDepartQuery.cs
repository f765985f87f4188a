/*
 * Abstract query over the ErpResultadosEcoDepart columns. Each property builds an esQueryItem
 * bound to this query, with a column name and type, and these items are used to write conditions
 * such as query.Where(query.Id == id).
 */
using System;

using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpResultadosEcoDepartQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpResultadosEcoDepartMetadata.Meta();
			}
		}
		

		
		/// <summary>
		/// Column names are lowercase with underscores and must match those the entity's typed
		/// properties use, such as "imp_actual" for ImpActual. Each get returns a new item, so no
		/// item is shared between expressions.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		} 
		
		public esQueryItem Titulo
		{
			get { return new esQueryItem(this, "titulo", esSystemType.String); }
		} 
		
		public esQueryItem ImpActual
		{
			get { return new esQueryItem(this, "imp_actual", esSystemType.Decimal); }
		} 
		
		public esQueryItem ImpAno1
		{
			get { return new esQueryItem(this, "imp_ano1", esSystemType.Decimal); }
		} 
		
		public esQueryItem ImpAno2
		{
			get { return new esQueryItem(this, "imp_ano2", esSystemType.Decimal); }
		} 
		
		public esQueryItem PorActual
		{
			get { return new esQueryItem(this, "por_actual", esSystemType.Decimal); }
		} 
		
		public esQueryItem PorAno1
		{
			get { return new esQueryItem(this, "por_ano1", esSystemType.Decimal); }
		} 
		
		public esQueryItem PorAno2
		{
			get { return new esQueryItem(this, "por_ano2", esSystemType.Decimal); }
		} 
		
		public esQueryItem Orden
		{
			get { return new esQueryItem(this, "orden", esSystemType.Int32); }
		} 
		
		public esQueryItem FechaCalculo
		{
			get { return new esQueryItem(this, "fecha_calculo", esSystemType.DateTime); }
		} 
		
		public esQueryItem IdUser
		{
			get { return new esQueryItem(this, "id_user", esSystemType.Int32); }
		} 
		
	}
}
