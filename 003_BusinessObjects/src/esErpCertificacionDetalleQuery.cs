/*
 * Base query for the detail table. It exposes one column accessor for each of the seven columns in
 * the metadata and gets table details from the shared metadata instance.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpCertificacionDetalleQuery : esDynamicQuery
	{
        /// <summary>
        /// Column names and provider mappings used to build SQL come from the shared metadata
        /// singleton.
        /// </summary>
        protected override IMetadata Meta
        {
            get
            {
                return ErpCertificacionDetalleMetadata.Meta();
            }
        }	
	
		#region Columns
		
		/// <summary>
		/// Each access creates a new query item bound to this query, with the column name and type
		/// taken from the metadata; the other column accessors follow the same pattern.
		/// </summary>
		public esQueryItem CertDetalleId
		{
			get { return new esQueryItem(this, ErpCertificacionDetalleMetadata.ColumnNames.CertDetalleId, esSystemType.Int32); }
		}
		 
		public esQueryItem CertDetalleLineaFk
		{
			get { return new esQueryItem(this, ErpCertificacionDetalleMetadata.ColumnNames.CertDetalleLineaFk, esSystemType.Int32); }
		}
		 
		public esQueryItem CertDetallePorc
		{
			get { return new esQueryItem(this, ErpCertificacionDetalleMetadata.ColumnNames.CertDetallePorc, esSystemType.Decimal); }
		}
		 
		public esQueryItem CertDetalleUnidad
		{
			get { return new esQueryItem(this, ErpCertificacionDetalleMetadata.ColumnNames.CertDetalleUnidad, esSystemType.Decimal); }
		}
		 
		public esQueryItem CertDetalleTotal
		{
			get { return new esQueryItem(this, ErpCertificacionDetalleMetadata.ColumnNames.CertDetalleTotal, esSystemType.Decimal); }
		}
		 
		public esQueryItem CertDetalleDesc
		{
			get { return new esQueryItem(this, ErpCertificacionDetalleMetadata.ColumnNames.CertDetalleDesc, esSystemType.String); }
		}
		 
		public esQueryItem CertDetalleCertid
		{
			get { return new esQueryItem(this, ErpCertificacionDetalleMetadata.ColumnNames.CertDetalleCertid, esSystemType.Int32); }
		}
		
		#endregion
		
		/// <summary>
		/// Protected, so only derived query types can be created.
		/// </summary>
		protected esErpCertificacionDetalleQuery()
		{
		}
	}
}
