/*
 * Abstract query base for the table. It exposes one esQueryItem per column, each carrying the
 * column name and its EntitySpaces system type, for building conditions such as query.ClasAlmId ==
 * id as used in LoadByPrimaryKeyDynamic. Every getter returns a new item bound to this query.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpClasificacionAlmacenQuery : esDynamicQuery
	{
		override protected IMetadata Meta { get { return ErpClasificacionAlmacenMetadata.Meta(); } }
		
		#region QueryItem Properties
		
	
		/// <summary>
		/// A fresh item is built on each access, so reading the property has no side effect on the
		/// query.
		/// </summary>
		public esQueryItem ClasAlmId
		{
			get { return new esQueryItem(this, ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmId, esSystemType.Int32); }
		} 
		
		public esQueryItem ClasAlmCodigo
		{
			get { return new esQueryItem(this, ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmCodigo, esSystemType.String); }
		} 
		
		public esQueryItem ClasAlmDescripcion
		{
			get { return new esQueryItem(this, ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmDescripcion, esSystemType.String); }
		} 
		
		public esQueryItem ClasAlmTipoMin
		{
			get { return new esQueryItem(this, ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmTipoMin, esSystemType.Int32); }
		} 
		
		public esQueryItem ClasAlmStockMin
		{
			// The Decimal system type here matches the decimal? type of the entity's
			// ClasAlmStockMin property.
			get { return new esQueryItem(this, ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmStockMin, esSystemType.Decimal); }
		} 
		
		public esQueryItem ClasAlmStockMax
		{
			get { return new esQueryItem(this, ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmStockMax, esSystemType.Decimal); }
		} 
		
		public esQueryItem ClasAlmTipoMax
		{
			get { return new esQueryItem(this, ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmTipoMax, esSystemType.Int32); }
		} 
		
		public esQueryItem ClasAlmVolumen
		{
			get { return new esQueryItem(this, ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmVolumen, esSystemType.Decimal); }
		} 
		
		public esQueryItem ClasAlmOrden
		{
			get { return new esQueryItem(this, ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmOrden, esSystemType.Int32); }
		} 
		
		public esQueryItem ClasDiasEntrePedido
		{
			get { return new esQueryItem(this, ErpClasificacionAlmacenMetadata.ColumnNames.ClasDiasEntrePedido, esSystemType.Int32); }
		} 
		
		public esQueryItem ClasInmovilizado
		{
			get { return new esQueryItem(this, ErpClasificacionAlmacenMetadata.ColumnNames.ClasInmovilizado, esSystemType.Boolean); }
		} 
		
		#endregion
		
		/// <summary>
		/// The protected constructor limits creation to subclasses such as
		/// ErpClasificacionAlmacenQuery.
		/// </summary>
		protected esErpClasificacionAlmacenQuery()
		{
		}
	}
}
