/*
 * Abstract query over ERP_VISTA_TABLAS_IVA. Its column properties build esQueryItem objects bound
 * to this query, and it reads schema details from the metadata singleton.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaTablasIvaQuery : esDynamicQuery
	{
		/// <summary>
		/// Every query shares the one instance built by ErpVistaTablasIvaMetadata.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpVistaTablasIvaMetadata.Meta(); }
		}	

		#region QueryItem Members
		

		/// <summary>
		/// Each access makes a new item that names the database column tipoIva_id, not the property
		/// name, with its Int32 type.
		/// </summary>
		public esQueryItem TipoIvaId
		{
			get { return new esQueryItem(this, ErpVistaTablasIvaMetadata.ColumnNames.TipoIvaId, esSystemType.Int32); }
		} 
		

		public esQueryItem TipoIvaCodigo
		{
			get { return new esQueryItem(this, ErpVistaTablasIvaMetadata.ColumnNames.TipoIvaCodigo, esSystemType.String); }
		} 
		

		public esQueryItem TipoIvaNombre
		{
			get { return new esQueryItem(this, ErpVistaTablasIvaMetadata.ColumnNames.TipoIvaNombre, esSystemType.String); }
		} 
		

		public esQueryItem TipoIvaPorcIva
		{
			get { return new esQueryItem(this, ErpVistaTablasIvaMetadata.ColumnNames.TipoIvaPorcIva, esSystemType.Decimal); }
		} 
		

		public esQueryItem TipoIvaPorcRe
		{
			get { return new esQueryItem(this, ErpVistaTablasIvaMetadata.ColumnNames.TipoIvaPorcRe, esSystemType.Decimal); }
		} 
		
		#endregion
		
	}
}
