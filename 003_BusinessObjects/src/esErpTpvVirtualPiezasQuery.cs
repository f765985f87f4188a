/*
 * Abstract query over the ErpTpvVirtualPiezas metadata, exposing one query item per column for
 * building conditions. Each property returns a new esQueryItem bound to this query with the column
 * name and Int32 type. An expression such as query.VitualPiezasId == id in LoadByPrimaryKeyDynamic
 * therefore becomes a filter on that column.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    abstract public class esErpTpvVirtualPiezasQuery : esDynamicQuery
    {
        /// <summary>
        /// Metadata the query uses to resolve its columns and provider settings.
        /// </summary>
        override protected IMetadata Meta
        {
            get { return ErpTpvVirtualPiezasMetadata.Meta(); }
        }

        #region QueryItem Members
		
        public esQueryItem VitualPiezasId
        {
            get { return new esQueryItem(this, ErpTpvVirtualPiezasMetadata.ColumnNames.VitualPiezasId, esSystemType.Int32); }
        } 
		
        public esQueryItem VirtualCantidad
        {
            get { return new esQueryItem(this, ErpTpvVirtualPiezasMetadata.ColumnNames.VirtualCantidad, esSystemType.Int32); }
        } 
		
        public esQueryItem VirtualMedida
        {
            get { return new esQueryItem(this, ErpTpvVirtualPiezasMetadata.ColumnNames.VirtualMedida, esSystemType.Int32); }
        } 
		
        public esQueryItem VirtualPaquete
        {
            get { return new esQueryItem(this, ErpTpvVirtualPiezasMetadata.ColumnNames.VirtualPaquete, esSystemType.Int32); }
        } 
		
        public esQueryItem VirtualLineaFk
        {
            get { return new esQueryItem(this, ErpTpvVirtualPiezasMetadata.ColumnNames.VirtualLineaFk, esSystemType.Int32); }
        } 
		
        #endregion
    }
}
