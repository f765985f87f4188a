/*
 * Base dynamic query for the RECUENTO table. Meta supplies the shared RecuentoMetadata instance.
 * Each property returns a fresh esQueryItem tied to this query, a column name and that column's
 * system type, so an expression like query.Id == id in esRecuento builds a condition on that
 * column.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    abstract public class esRecuentoQuery : esDynamicQuery
    {
        /// <summary>
        /// Every query uses the single instance from RecuentoMetadata.Meta(), which describes the
        /// table's columns and provider mapping.
        /// </summary>
        override protected IMetadata Meta
        {
            get
            {
               return RecuentoMetadata.Meta();
            }
        }

        #region QueryItem Properties

        /// <summary>
        /// Each access builds a new item; the esSystemType passed here matches the column's type in
        /// RecuentoMetadata.
        /// </summary>
        public esQueryItem Codigo
        {
            get { return new esQueryItem(this, RecuentoMetadata.ColumnNames.Codigo, esSystemType.String); }
        }
        public esQueryItem Descripcion
        {
            get { return new esQueryItem(this, RecuentoMetadata.ColumnNames.Descripcion, esSystemType.String); }
        }
        public esQueryItem Almacen
        {
            get { return new esQueryItem(this, RecuentoMetadata.ColumnNames.Almacen, esSystemType.String); }
        }
        public esQueryItem SolicitadoPor
        {
            get { return new esQueryItem(this, RecuentoMetadata.ColumnNames.SolicitadoPor, esSystemType.String); }
        }
        public esQueryItem FechaSolicitud
        {
            get { return new esQueryItem(this, RecuentoMetadata.ColumnNames.FechaSolicitud, esSystemType.DateTime); }
        }
        public esQueryItem RecontadoPor
        {
            get { return new esQueryItem(this, RecuentoMetadata.ColumnNames.RecontadoPor, esSystemType.String); }
        }
        public esQueryItem FechaRecuento
        {
            get { return new esQueryItem(this, RecuentoMetadata.ColumnNames.FechaRecuento, esSystemType.DateTime); }
        }
        public esQueryItem StockPrograma
        {
            get { return new esQueryItem(this, RecuentoMetadata.ColumnNames.StockPrograma, esSystemType.Decimal); }
        }
        public esQueryItem StockRecuento
        {
            get { return new esQueryItem(this, RecuentoMetadata.ColumnNames.StockRecuento, esSystemType.Decimal); }
        }
        public esQueryItem Diferencia
        {
            get { return new esQueryItem(this, RecuentoMetadata.ColumnNames.Diferencia, esSystemType.Decimal); }
        }
        public esQueryItem Observaciones
        {
            get { return new esQueryItem(this, RecuentoMetadata.ColumnNames.Observaciones, esSystemType.String); }
        }
        public esQueryItem FechaProceso
        {
            get { return new esQueryItem(this, RecuentoMetadata.ColumnNames.FechaProceso, esSystemType.DateTime); }
        }
        public esQueryItem NMov
        {
            get { return new esQueryItem(this, RecuentoMetadata.ColumnNames.NMov, esSystemType.Int32); }
        }
        /// <summary>
        /// These Id items are what LoadByPrimaryKeyDynamic compares against the key.
        /// </summary>
        public esQueryItem Id
        {
            get { return new esQueryItem(this, RecuentoMetadata.ColumnNames.Id, esSystemType.Int32); }
        }

        #endregion
    }
}
