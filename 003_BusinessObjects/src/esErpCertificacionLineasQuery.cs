/*
 * Supplies typed column references for building EntitySpaces dynamic queries over
 * ErpCertificacionLineas, with column metadata taken from ErpCertificacionLineasMetadata. Each
 * property creates an esQueryItem tied to this query, a column name and a system type. Operators
 * then turn that item into conditions, as in LoadByPrimaryKeyDynamic's
 * query.Where(query.CertLineaId == certLineaId).
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCertificacionLineasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				// Read from the static Meta() call each time the property is used, not stored on
				// the query.
				return ErpCertificacionLineasMetadata.Meta();
			}
		}

        #region Helpers
        /// <summary>
        /// A new item is built on every read, so two reads return separate objects bound to the
        /// same query. The esSystemType given for each column matches the type of the entity
        /// property of the same name: Int32 here and for CertLineaCertFk, String for the two text
        /// columns, and Decimal for the rest.
        /// </summary>
        public esQueryItem CertLineaId
        {
            get { return new esQueryItem(this, ErpCertificacionLineasMetadata.ColumnNames.CertLineaId, esSystemType.Int32); }
        }
        public esQueryItem CertLineaOrden
        {
            get { return new esQueryItem(this, ErpCertificacionLineasMetadata.ColumnNames.CertLineaOrden, esSystemType.Decimal); }
        }
        public esQueryItem CertLineaOfer
        {
            get { return new esQueryItem(this, ErpCertificacionLineasMetadata.ColumnNames.CertLineaOfer, esSystemType.Decimal); }
        }
        public esQueryItem CertLineaMont
        {
            get { return new esQueryItem(this, ErpCertificacionLineasMetadata.ColumnNames.CertLineaMont, esSystemType.Decimal); }
        }
        public esQueryItem CertLineaPorc
        {
            get { return new esQueryItem(this, ErpCertificacionLineasMetadata.ColumnNames.CertLineaPorc, esSystemType.Decimal); }
        }
        public esQueryItem CertLineaDesc
        {
            get { return new esQueryItem(this, ErpCertificacionLineasMetadata.ColumnNames.CertLineaDesc, esSystemType.String); }
        }
        public esQueryItem CertLineaUnidad
        {
            get { return new esQueryItem(this, ErpCertificacionLineasMetadata.ColumnNames.CertLineaUnidad, esSystemType.Decimal); }
        }
        public esQueryItem CertLineaTotal
        {
            get { return new esQueryItem(this, ErpCertificacionLineasMetadata.ColumnNames.CertLineaTotal, esSystemType.Decimal); }
        }
        public esQueryItem CertLineaCertFk
        {
            get { return new esQueryItem(this, ErpCertificacionLineasMetadata.ColumnNames.CertLineaCertFk, esSystemType.Int32); }
        }
        public esQueryItem CertLineaCapitulo
        {
            get { return new esQueryItem(this, ErpCertificacionLineasMetadata.ColumnNames.CertLineaCapitulo, esSystemType.String); }
        }
        public esQueryItem CertLineaCert
        {
            get { return new esQueryItem(this, ErpCertificacionLineasMetadata.ColumnNames.CertLineaCert, esSystemType.Decimal); }
        }
        #endregion
	}
}
