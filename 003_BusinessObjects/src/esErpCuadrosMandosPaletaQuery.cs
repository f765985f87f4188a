/*
 * Abstract query over the PALETA table, using its metadata and exposing Id, Color and Orden as
 * query items for conditions.
 */
using System;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCuadrosMandosPaletaQuery : esDynamicQuery
	{
		protected esErpCuadrosMandosPaletaQuery()
		{

		}
		
		#region Custom Attribute Hookup	
		protected override IMetadata Meta
		{
			get { return ErpCuadrosMandosPaletaMetadata.Meta(); }
		}
		#endregion	
			
		#region Explicit Query Columns (1)

		/// <summary>
		/// Each access makes a new Int32 query item bound to this query, used in conditions such as
		/// query.Id == id.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpCuadrosMandosPaletaMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 	
			
		public esQueryItem Color
		{
			get { return new esQueryItem(this, ErpCuadrosMandosPaletaMetadata.ColumnNames.Color, esSystemType.Int32); }
		} 	
			
		public esQueryItem Orden
		{
			get { return new esQueryItem(this, ErpCuadrosMandosPaletaMetadata.ColumnNames.Orden, esSystemType.Int32); }
		} 	

		#endregion
		
	}
}
