/*
 * Declares the abstract query base for the ERP_VISTA_ALMACEN_PIEZAS_PAQUETES view, with one typed
 * column handle per view column for building conditions, ordering and selects. Each handle is an
 * esQueryItem bound to this query, the database column name from
 * ErpVistaAlmacenPiezasPaquetesMetadata.ColumnNames and the matching EntitySpaces type, so string,
 * int and DateTime columns are compared as those types.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_ALMACEN_PIEZAS_PAQUETES' table
	/// </summary>

	[Serializable]
	abstract public class esErpVistaAlmacenPiezasPaquetesQuery : esDynamicQuery
	{		
		/// <summary>
		/// Supplies the same metadata singleton the entity uses, so the column names and types in
		/// queries agree with the entity's mapping.
		/// </summary>
		protected override IMetadata Meta
		{
			get{ return ErpVistaAlmacenPiezasPaquetesMetadata.Meta();}
		}		
		
		/// <summary>
		/// Every read creates a new esQueryItem tied to this query instance, so in a join each
		/// handle belongs to the query it was read from.
		/// </summary>
		public esQueryItem CodigoArt
		{
			get { return new esQueryItem(this, ErpVistaAlmacenPiezasPaquetesMetadata.ColumnNames.CodigoArt, esSystemType.String); }
		} 
		
		public esQueryItem CodigoAlm
		{
			get { return new esQueryItem(this, ErpVistaAlmacenPiezasPaquetesMetadata.ColumnNames.CodigoAlm, esSystemType.String); }
		} 
		
		public esQueryItem Medida
		{
			get { return new esQueryItem(this, ErpVistaAlmacenPiezasPaquetesMetadata.ColumnNames.Medida, esSystemType.Int32); }
		} 
		
		public esQueryItem Piezas
		{
			get { return new esQueryItem(this, ErpVistaAlmacenPiezasPaquetesMetadata.ColumnNames.Piezas, esSystemType.Int32); }
		} 
		
		public esQueryItem Reservado
		{
			get { return new esQueryItem(this, ErpVistaAlmacenPiezasPaquetesMetadata.ColumnNames.Reservado, esSystemType.Int32); }
		} 
		
		public esQueryItem Disponible
		{
			get { return new esQueryItem(this, ErpVistaAlmacenPiezasPaquetesMetadata.ColumnNames.Disponible, esSystemType.Int32); }
		} 
		
		public esQueryItem Idpaquete
		{
			get { return new esQueryItem(this, ErpVistaAlmacenPiezasPaquetesMetadata.ColumnNames.Idpaquete, esSystemType.Int32); }
		} 
		
		public esQueryItem Lote
		{
			get { return new esQueryItem(this, ErpVistaAlmacenPiezasPaquetesMetadata.ColumnNames.Lote, esSystemType.String); }
		} 
		
		public esQueryItem Estado
		{
			get { return new esQueryItem(this, ErpVistaAlmacenPiezasPaquetesMetadata.ColumnNames.Estado, esSystemType.Int32); }
		} 
		
		public esQueryItem FechaPaquete
		{
			get { return new esQueryItem(this, ErpVistaAlmacenPiezasPaquetesMetadata.ColumnNames.FechaPaquete, esSystemType.DateTime); }
		} 
		
		public esQueryItem DescripcionPaquete
		{
			get { return new esQueryItem(this, ErpVistaAlmacenPiezasPaquetesMetadata.ColumnNames.DescripcionPaquete, esSystemType.String); }
		} 
		
		public esQueryItem FechaApertura
		{
			get { return new esQueryItem(this, ErpVistaAlmacenPiezasPaquetesMetadata.ColumnNames.FechaApertura, esSystemType.DateTime); }
		} 
		
	}
}
