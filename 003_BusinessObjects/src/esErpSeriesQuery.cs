/*
 * Lets callers build typed queries against ERP_SERIES. Each property returns a query item bound to
 * this query, a column name from ErpSeriesMetadata.ColumnNames and a system type. Operators turn
 * these items into conditions, such as query.SerieCodigo == code in the entity's dynamic load.
 * Column details come from the shared metadata returned by Meta.
 */
using System;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpSeriesQuery : esDynamicQuery
	{
        /// <summary>
        /// Returns the static ErpSeriesMetadata instance, so every query of this type shares one
        /// column description.
        /// </summary>
        override protected IMetadata Meta
        {
            get { return ErpSeriesMetadata.Meta(); }
        }
       
        /// <summary>
        /// A new esQueryItem is created on each read. The system type given here must agree with
        /// the metadata column, for example String for serie_codigo.
        /// </summary>
        public  esQueryItem SerieCodigo
        {
            get { return new esQueryItem(this, ErpSeriesMetadata.ColumnNames.SerieCodigo, esSystemType.String); }
        } 
        
        public  esQueryItem SerieDescripcion
        {
            get { return new esQueryItem(this, ErpSeriesMetadata.ColumnNames.SerieDescripcion, esSystemType.String); }
        } 
        
        public  esQueryItem SerieVisible
        {
            get { return new esQueryItem(this, ErpSeriesMetadata.ColumnNames.SerieVisible, esSystemType.String); }
        } 
        
        public  esQueryItem SerieAlquiler
        {
            get { return new esQueryItem(this, ErpSeriesMetadata.ColumnNames.SerieAlquiler, esSystemType.Boolean); }
        } 
        
        public  esQueryItem SerieIdceges
        {
            get { return new esQueryItem(this, ErpSeriesMetadata.ColumnNames.SerieIdceges, esSystemType.Int32); }
        } 
        
        public  esQueryItem SerieProforma
        {
            get { return new esQueryItem(this, ErpSeriesMetadata.ColumnNames.SerieProforma, esSystemType.Boolean); }
        } 
        
        public  esQueryItem SerieFacturacion
        {
            get { return new esQueryItem(this, ErpSeriesMetadata.ColumnNames.SerieFacturacion, esSystemType.String); }
        } 
        
        public  esQueryItem SerieUnidadNegocio
        {
            get { return new esQueryItem(this, ErpSeriesMetadata.ColumnNames.SerieUnidadNegocio, esSystemType.Int32); }
        } 
        
        public  esQueryItem SerieCodTarifa
        {
            get { return new esQueryItem(this, ErpSeriesMetadata.ColumnNames.SerieCodTarifa, esSystemType.String); }
        } 
        
        public  esQueryItem SerieRectificativa
        {
            get { return new esQueryItem(this, ErpSeriesMetadata.ColumnNames.SerieRectificativa, esSystemType.Boolean); }
        } 
        
        public  esQueryItem SerieCodAlmacen
        {
            get { return new esQueryItem(this, ErpSeriesMetadata.ColumnNames.SerieCodAlmacen, esSystemType.String); }
        } 
        
        public  esQueryItem SerieContado
        {
            get { return new esQueryItem(this, ErpSeriesMetadata.ColumnNames.SerieContado, esSystemType.Boolean); }
        } 
        
	}



}
