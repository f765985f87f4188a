/*
 * Column accessors for building dynamic queries over ERP_SUB_ORDEN_TRABAJO, tied to the shared
 * metadata instance. Each property returns a new Int32-typed esQueryItem bound to this query and a
 * column name. This lets expressions such as query.IdSuborden == 5 be passed to Where.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpSubOrdenTrabajoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpSubOrdenTrabajoMetadata.Meta();
			}
		}	
			
		public esQueryItem IdSuborden
		{
			// A new item is created on every read, so repeated reads give separate objects naming
			// the same column.
			get { return new esQueryItem(this, ErpSubOrdenTrabajoMetadata.ColumnNames.IdSuborden, esSystemType.Int32); }
		}
		
		public esQueryItem LineaDocFk
		{
			get { return new esQueryItem(this, ErpSubOrdenTrabajoMetadata.ColumnNames.LineaDocFk, esSystemType.Int32); }
		}
		
		public esQueryItem Medida
		{
			get { return new esQueryItem(this, ErpSubOrdenTrabajoMetadata.ColumnNames.Medida, esSystemType.Int32); }
		}
		
		public esQueryItem MovFk
		{
			get { return new esQueryItem(this, ErpSubOrdenTrabajoMetadata.ColumnNames.MovFk, esSystemType.Int32); }
		}
		
		public esQueryItem Tipo
		{
			get { return new esQueryItem(this, ErpSubOrdenTrabajoMetadata.ColumnNames.Tipo, esSystemType.Int32); }
		}
		
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, ErpSubOrdenTrabajoMetadata.ColumnNames.Cantidad, esSystemType.Int32); }
		}
		
		public esQueryItem TipoDoc
		{
			get { return new esQueryItem(this, ErpSubOrdenTrabajoMetadata.ColumnNames.TipoDoc, esSystemType.Int32); }
		}
		
	}
}
