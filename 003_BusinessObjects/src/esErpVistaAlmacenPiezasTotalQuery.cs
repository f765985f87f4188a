/*
 * Declares the abstract query base for the ERP_VISTA_ALMACEN_PIEZAS_TOTAL view, with one typed
 * column handle per column, Pdis included. Each handle is a new esQueryItem built from the column
 * name in ErpVistaAlmacenPiezasTotalMetadata.ColumnNames and its EntitySpaces type.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_ALMACEN_PIEZAS_TOTAL' table
	/// </summary>

	[Serializable]
	abstract public class esErpVistaAlmacenPiezasTotalQuery : esDynamicQuery
	{		
		/// <summary>
		/// Shares the metadata singleton with the entity, so the column names used in queries match
		/// those the entity reads.
		/// </summary>
		protected override IMetadata Meta
		{
			get{ return ErpVistaAlmacenPiezasTotalMetadata.Meta();}
		}		
		
		public esQueryItem CodigoArt
		{
			get { return new esQueryItem(this, ErpVistaAlmacenPiezasTotalMetadata.ColumnNames.CodigoArt, esSystemType.String); }
		} 
		
		public esQueryItem CodigoAlm
		{
			get { return new esQueryItem(this, ErpVistaAlmacenPiezasTotalMetadata.ColumnNames.CodigoAlm, esSystemType.String); }
		} 
		
		public esQueryItem Medida
		{
			get { return new esQueryItem(this, ErpVistaAlmacenPiezasTotalMetadata.ColumnNames.Medida, esSystemType.Int32); }
		} 
		
		public esQueryItem Piezas
		{
			get { return new esQueryItem(this, ErpVistaAlmacenPiezasTotalMetadata.ColumnNames.Piezas, esSystemType.Int32); }
		} 
		
		public esQueryItem Reservado
		{
			get { return new esQueryItem(this, ErpVistaAlmacenPiezasTotalMetadata.ColumnNames.Reservado, esSystemType.Int32); }
		} 
		
		public esQueryItem Pdis
		{
			get { return new esQueryItem(this, ErpVistaAlmacenPiezasTotalMetadata.ColumnNames.Pdis, esSystemType.Int32); }
		} 
		
		public esQueryItem Disponible
		{
			get { return new esQueryItem(this, ErpVistaAlmacenPiezasTotalMetadata.ColumnNames.Disponible, esSystemType.Int32); }
		} 
		
	}
}
