/*
 * Abstract dynamic query over ERP_CLIENTE_FIRMA. Meta returns the shared metadata singleton. Each
 * column property builds an esQueryItem typed to its column, for expressions such as query.IdFirma
 * == idFirma in LoadByPrimaryKeyDynamic.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;
	
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpClienteFirmaQuery : EntitySpaces.Interfaces.esDynamicQuery
	{
		override protected EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return ErpClienteFirmaMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// A new item is created on every access, so no query-item state is kept between uses.
		/// </summary>
		public esQueryItem IdFirma
		{
			get
			{
				return new esQueryItem(this, ErpClienteFirmaMetadata.ColumnNames.IdFirma, esSystemType.Int32);
			}
		} 
		
		public esQueryItem CodClienteFirma
		{
			get
			{
				return new esQueryItem(this, ErpClienteFirmaMetadata.ColumnNames.CodClienteFirma, esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteFirma
		{
			get
			{
				return new esQueryItem(this, ErpClienteFirmaMetadata.ColumnNames.ClienteFirma, esSystemType.ByteArray);
			}
		} 
		
		public esQueryItem FechaFirma
		{
			get
			{
				return new esQueryItem(this, ErpClienteFirmaMetadata.ColumnNames.FechaFirma, esSystemType.DateTime);
			}
		} 
		
	}



	
}
