/*
 * These are typed column accessors for ERP_RUTAS queries. Each getter builds a new esQueryItem
 * from a column name in ErpRutasMetadata, with the same type as the matching esErpRutas property.
 * LoadByPrimaryKeyDynamic uses them to form filters such as query.RutaId == rutaId. Because every
 * read creates a new item, nothing is cached between accesses.
 */
using System;
using System.Data.Common;

using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    public abstract class esErpRutasQuery : esDynamicQuery
    {
		override protected IMetadata Meta
        {
            get { return ErpRutasMetadata.Meta(); }
        }
        
		public esQueryItem RutaId
        {
            get { return new esQueryItem(this, ErpRutasMetadata.ColumnNames.RutaId, esSystemType.Int32); }
        }
        
		public esQueryItem RutaCodigo
        {
            get { return new esQueryItem(this, ErpRutasMetadata.ColumnNames.RutaCodigo, esSystemType.Int32); }
        }
        
		public esQueryItem RutaNombre
        {
            get { return new esQueryItem(this, ErpRutasMetadata.ColumnNames.RutaNombre, esSystemType.String); }
        }
        
		public esQueryItem RutaDescripción
        {
            get { return new esQueryItem(this, ErpRutasMetadata.ColumnNames.RutaDescripción, esSystemType.String); }
        }
        
		public esQueryItem RutaPrevAuto
        {
            // RutaPrevAuto is the only Boolean column; every other column is Int32 or String.
            get { return new esQueryItem(this, ErpRutasMetadata.ColumnNames.RutaPrevAuto, esSystemType.Boolean); }
        }
        
		public esQueryItem Tipo
        {
            get { return new esQueryItem(this, ErpRutasMetadata.ColumnNames.Tipo, esSystemType.Int32); }
        }
        
		public esQueryItem FormatoImp
        {
            get { return new esQueryItem(this, ErpRutasMetadata.ColumnNames.FormatoImp, esSystemType.Int32); }
        }
        
		public esQueryItem RutaTipo
        {
            get { return new esQueryItem(this, ErpRutasMetadata.ColumnNames.RutaTipo, esSystemType.Int32); }
        }
        
    }
}
