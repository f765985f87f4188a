/*
 * Abstract dynamic query over ERP_EXPEDIENTES_IPS_PLATAFORMAS that binds to
 * ErpExpedientesIpsPlataformasMetadata and gives one typed column handle per field for building
 * conditions.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpExpedientesIpsPlataformasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpExpedientesIpsPlataformasMetadata.Meta();
			}
		}	
		 
		public esQueryItem Id
		{
			// A new handle is made on each read and tied to this query instance, so query.Id == 3
			// filters this query's table.
			get { return new esQueryItem(this, ErpExpedientesIpsPlataformasMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem IdPlataformaFk
		{
			get { return new esQueryItem(this, ErpExpedientesIpsPlataformasMetadata.ColumnNames.IdPlataformaFk, esSystemType.Int32); }
		} 
		
		public esQueryItem DirIp
		{
			get { return new esQueryItem(this, ErpExpedientesIpsPlataformasMetadata.ColumnNames.DirIp, esSystemType.String); }
		} 
		
		protected esErpExpedientesIpsPlataformasQuery()
		{
		}
	}
}
