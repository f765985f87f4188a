/*
 * Base query over the customer balance view. Meta gives the query the shared metadata instance,
 * and each column property returns a new esQueryItem bound to this query, carrying the column's
 * database name and type for use in conditions and selections.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaSaldoclientesQuery : esDynamicQuery
	{
		/// <summary>
		/// Always the single instance created during ErpVistaSaldoclientesMetadata's static setup.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaSaldoclientesMetadata.Meta();
			}
		}
		
		#region QueryItem Properties

        /// <summary>
        /// Creates a new esQueryItem on each access. It carries the database name "cliente_codigo",
        /// not the property name ClienteCodigo.
        /// </summary>
        public esQueryItem ClienteCodigo
        {
            get
            {
                return new esQueryItem(this, ErpVistaSaldoclientesMetadata.ColumnNames.ClienteCodigo, esSystemType.String);
            }
        } 
        
        public esQueryItem ClienteRazonSocial
        {
            get
            {
                return new esQueryItem(this, ErpVistaSaldoclientesMetadata.ColumnNames.ClienteRazonSocial, esSystemType.String);
            }
        } 
        
        /// <summary>
        /// Decimal columns are typed esSystemType.Decimal, matching their metadata entries.
        /// </summary>
        public esQueryItem TotalVentas
        {
            get
            {
                return new esQueryItem(this, ErpVistaSaldoclientesMetadata.ColumnNames.TotalVentas, esSystemType.Decimal);
            }
        } 
        
        public esQueryItem SaldoPendiente
        {
            get
            {
                return new esQueryItem(this, ErpVistaSaldoclientesMetadata.ColumnNames.SaldoPendiente, esSystemType.Decimal);
            }
        } 
        
        public esQueryItem TotalCobros
        {
            get
            {
                return new esQueryItem(this, ErpVistaSaldoclientesMetadata.ColumnNames.TotalCobros, esSystemType.Decimal);
            }
        } 
        
        public esQueryItem RecibosPagados
        {
            get
            {
                return new esQueryItem(this, ErpVistaSaldoclientesMetadata.ColumnNames.RecibosPagados, esSystemType.Decimal);
            }
        } 
        
        public esQueryItem RecibosPendientesdePago
        {
            get
            {
                return new esQueryItem(this, ErpVistaSaldoclientesMetadata.ColumnNames.RecibosPendientesdePago, esSystemType.Decimal);
            }
        } 
        
        public esQueryItem VencimientosPendientes
        {
            get
            {
                return new esQueryItem(this, ErpVistaSaldoclientesMetadata.ColumnNames.VencimientosPendientes, esSystemType.Decimal);
            }
        } 
		
		#endregion
		
	}
}
