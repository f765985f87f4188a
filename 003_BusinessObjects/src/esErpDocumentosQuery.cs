/*
 * Abstract dynamic query over ERP_DOCUMENTOS. Meta gives the framework the shared
 * ErpDocumentosMetadata instance. Each column property returns a fresh esQueryItem bound to this
 * query with its column name and system type; callers combine these with operators into conditions
 * such as query.DocumentoId == 5.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDocumentosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			// Returns the shared metadata instance instead of building one, so every query of this
			// type reads the same column and provider metadata.
			get { return ErpDocumentosMetadata.Meta(); }
		}
		
		public esQueryItem DocumentoId
		{
			// A new item is built on each access. The esSystemType given here matches the column's
			// type in the metadata, as Int32 does for the three int columns.
			get { return new esQueryItem(this, ErpDocumentosMetadata.ColumnNames.DocumentoId, esSystemType.Int32); }
		}
		
		public esQueryItem DocumentoTipo
		{
			get { return new esQueryItem(this, ErpDocumentosMetadata.ColumnNames.DocumentoTipo, esSystemType.Int32); }
		}
		
		public esQueryItem DocumentoNum
		{
			get { return new esQueryItem(this, ErpDocumentosMetadata.ColumnNames.DocumentoNum, esSystemType.Int32); }
		}
		
		public esQueryItem DocumentoSerie
		{
			get { return new esQueryItem(this, ErpDocumentosMetadata.ColumnNames.DocumentoSerie, esSystemType.String); }
		}
		
		public esQueryItem DocumentoEjercicio
		{
			get { return new esQueryItem(this, ErpDocumentosMetadata.ColumnNames.DocumentoEjercicio, esSystemType.String); }
		}
		
		public esQueryItem DocumentoRuta
		{
			get { return new esQueryItem(this, ErpDocumentosMetadata.ColumnNames.DocumentoRuta, esSystemType.String); }
		}
		
		public esQueryItem DocumentoUsuario
		{
			get { return new esQueryItem(this, ErpDocumentosMetadata.ColumnNames.DocumentoUsuario, esSystemType.String); }
		}
		
		public esQueryItem DocumentoFecha
		{
			get { return new esQueryItem(this, ErpDocumentosMetadata.ColumnNames.DocumentoFecha, esSystemType.DateTime); }
		}
		
		public esQueryItem DocumentoDesc
		{
			get { return new esQueryItem(this, ErpDocumentosMetadata.ColumnNames.DocumentoDesc, esSystemType.String); }
		}
	}
}
