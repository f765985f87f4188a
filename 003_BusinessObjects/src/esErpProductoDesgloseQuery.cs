/*
 * Abstract dynamic query over ERP_PRODUCTO_DESGLOSE that takes its column layout from the shared
 * ErpProductoDesgloseMetadata instance. Each column property returns an esQueryItem tagged with
 * the database column name and the esSystemType the metadata declares. Callers combine these items
 * in Where clauses, as LoadByPrimaryKeyDynamic does with query.LineadesgloseId == lineadesgloseId.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_PRODUCTO_DESGLOSE' table
	/// </summary>

	[Serializable]
	abstract public class esErpProductoDesgloseQuery : esDynamicQuery
	{
		protected esErpProductoDesgloseQuery()
		{
		}

		override protected IMetadata Meta
		{
			get{ return ErpProductoDesgloseMetadata.Meta();}
		}
		
		/// <summary>
		/// A new item is built on every read, so two reads give distinct objects. The esSystemType
		/// passed here has to agree with the column's type in the metadata.
		/// </summary>
		public esQueryItem ProductoId
		{
			get { return new esQueryItem(this, ErpProductoDesgloseMetadata.ColumnNames.ProductoId, esSystemType.Int32); }
		} 
		
		public esQueryItem DesgloseId
		{
			get { return new esQueryItem(this, ErpProductoDesgloseMetadata.ColumnNames.DesgloseId, esSystemType.Int32); }
		} 
		
		public esQueryItem DesgloseCodigo
		{
			get { return new esQueryItem(this, ErpProductoDesgloseMetadata.ColumnNames.DesgloseCodigo, esSystemType.String); }
		} 
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, ErpProductoDesgloseMetadata.ColumnNames.Nombre, esSystemType.String); }
		} 
		
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, ErpProductoDesgloseMetadata.ColumnNames.Cantidad, esSystemType.Decimal); }
		} 
		
		public esQueryItem FamiliaFk
		{
			get { return new esQueryItem(this, ErpProductoDesgloseMetadata.ColumnNames.FamiliaFk, esSystemType.String); }
		} 
		
		public esQueryItem LineadesgloseId
		{
			get { return new esQueryItem(this, ErpProductoDesgloseMetadata.ColumnNames.LineadesgloseId, esSystemType.Int32); }
		} 
		
		public esQueryItem DesgloseOrden
		{
			get { return new esQueryItem(this, ErpProductoDesgloseMetadata.ColumnNames.DesgloseOrden, esSystemType.Int32); }
		} 

	}
}
