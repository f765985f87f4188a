/*
 * Query base for ERP_FORMATOS_IMPRESOS_PARAMETROS, with Meta supplying the table's shared
 * metadata. Each property builds a query item that names one column and its type. These items are
 * used to write conditions such as query.Id == id.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpFormatosImpresosParametrosQuery : esDynamicQuery
	{	
		override protected IMetadata Meta
		{
			get
			{
				return ErpFormatosImpresosParametrosMetadata.Meta();
			}
		}	
			
		#region QueryItem Members
		
		/// <summary>
		/// Builds a new item on every access, bound to this query so that conditions made from it
		/// apply to this query.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpFormatosImpresosParametrosMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdFormatoFk
		{
			get
			{
				return new esQueryItem(this, ErpFormatosImpresosParametrosMetadata.ColumnNames.IdFormatoFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem NombreParam
		{
			get
			{
				return new esQueryItem(this, ErpFormatosImpresosParametrosMetadata.ColumnNames.NombreParam, esSystemType.String);
			}
		} 
		
		public esQueryItem TipoParam
		{
			get
			{
				return new esQueryItem(this, ErpFormatosImpresosParametrosMetadata.ColumnNames.TipoParam, esSystemType.Int32);
			}
		} 
		
		public esQueryItem ValorParam
		{
			get
			{
				return new esQueryItem(this, ErpFormatosImpresosParametrosMetadata.ColumnNames.ValorParam, esSystemType.String);
			}
		} 
		
		public esQueryItem TipoBusqueda
		{
			get
			{
				return new esQueryItem(this, ErpFormatosImpresosParametrosMetadata.ColumnNames.TipoBusqueda, esSystemType.Int32);
			}
		} 
		
		#endregion
		
	}
}
