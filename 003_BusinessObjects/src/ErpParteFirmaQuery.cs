/*
 * Builds dynamic queries over ERP_PARTE_FIRMA. Each property returns a new esQueryItem bound to
 * this query and to one column, for conditions such as query.Where(query.FirmaId == 5). The
 * concrete class adds an optional join alias.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data.Common;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpParteFirmaQuery : EntitySpaces.Interfaces.esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpParteFirmaMetadata.Meta();
			}
		}	
		
		public esQueryItem FirmaId
		{
			get
			{
				return new esQueryItem(this, ErpParteFirmaMetadata.ColumnNames.FirmaId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem FirmaTecnico
		{
			get
			{
				return new esQueryItem(this, ErpParteFirmaMetadata.ColumnNames.FirmaTecnico, esSystemType.ByteArray);
			}
		} 
		
		public esQueryItem FirmaCliente
		{
			get
			{
				return new esQueryItem(this, ErpParteFirmaMetadata.ColumnNames.FirmaCliente, esSystemType.ByteArray);
			}
		} 
		
		public esQueryItem FirmaParteFk
		{
			get
			{
				return new esQueryItem(this, ErpParteFirmaMetadata.ColumnNames.FirmaParteFk, esSystemType.Int32);
			}
		} 
	
		protected esErpParteFirmaQuery()
		{

		}
	}

	[Serializable]
	public class ErpParteFirmaQuery : esErpParteFirmaQuery
	{
		public ErpParteFirmaQuery()
		{

		}

		/// <summary>
		/// The alias names this query when it is joined to another query.
		/// </summary>
		public ErpParteFirmaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
