/*
 * Abstract query base for ERP_VISTA_DOCUMENTO_ENTREGA_LINEAS. It reports the shared metadata
 * singleton and exposes one query item per column. Each item is bound to this query with the
 * column name from ColumnNames and the system type that matches the metadata.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaDocumentoEntregaLineasQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the instance built by the metadata's static registration, so every query of this
		/// type shares one column description.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaDocumentoEntregaLineasMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Each read builds a new item, so two reads of LineaSalidaId give separate objects naming
		/// the same column.
		/// </summary>
		public esQueryItem LineaSalidaId
		{
			get
			{
				return new esQueryItem(this, ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem LineaSalidaPedlineaFk
		{
			get
			{
				return new esQueryItem(this, ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaPedlineaFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem LineaSalidaDocFk
		{
			get
			{
				return new esQueryItem(this, ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaDocFk, esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// Decimal here matches the precision 18, scale 6 column in the metadata.
		/// </summary>
		public esQueryItem Cantidad
		{
			get
			{
				return new esQueryItem(this, ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.Cantidad, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem LineaSalidaMovFk
		{
			get
			{
				return new esQueryItem(this, ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.LineaSalidaMovFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Codigo
		{
			get
			{
				return new esQueryItem(this, ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.Codigo, esSystemType.String);
			}
		} 
		
		public esQueryItem Alm
		{
			get
			{
				return new esQueryItem(this, ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.Alm, esSystemType.String);
			}
		} 
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.Descripcion, esSystemType.String);
			}
		} 
		
		public esQueryItem Texto
		{
			get
			{
				return new esQueryItem(this, ErpVistaDocumentoEntregaLineasMetadata.ColumnNames.Texto, esSystemType.String);
			}
		} 
		
	}
}
