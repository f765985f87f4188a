/*
 * Gives queries on ERP_TMP_PRINT one esQueryItem per column, built from the column's database name
 * and system type, so callers can write conditions such as query.Id == id. Each getter returns a
 * new item on every access. ErpTmpPrintQuery is the concrete type; its joinAlias constructor sets
 * es.JoinAlias so the query can be told apart in a join.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTmpPrintQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpTmpPrintMetadata.Meta(); }
		}
		
		#region Columns
		
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpTmpPrintMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem Ticket
		{
			get { return new esQueryItem(this, ErpTmpPrintMetadata.ColumnNames.Ticket, esSystemType.String); }
		} 
		
		public esQueryItem Caja
		{
			get { return new esQueryItem(this, ErpTmpPrintMetadata.ColumnNames.Caja, esSystemType.String); }
		} 
		
		public esQueryItem Impreso
		{
			get { return new esQueryItem(this, ErpTmpPrintMetadata.ColumnNames.Impreso, esSystemType.Boolean); }
		} 
		
		public esQueryItem TipoEtiq
		{
			get { return new esQueryItem(this, ErpTmpPrintMetadata.ColumnNames.TipoEtiq, esSystemType.Int32); }
		} 
		
		public esQueryItem Usuario
		{
			get { return new esQueryItem(this, ErpTmpPrintMetadata.ColumnNames.Usuario, esSystemType.Int32); }
		} 
		
		#endregion
		
	}

	[Serializable]
	public class ErpTmpPrintQuery : esErpTmpPrintQuery
	{
		public ErpTmpPrintQuery()
		{
		}

		public ErpTmpPrintQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
