/*
 * Abstract query over the lot table whose properties give typed column references for building
 * filters, as LoadByPrimaryKeyDynamic does with query.LineaLoteId == lineaLoteId. Its column
 * metadata comes from the same shared instance the entity uses.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAlbProvLineaLotesQuery : esDynamicQuery
	{
		#region Meta
		
		/// <summary>
		/// Returns the single metadata instance the entity also uses.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpAlbProvLineaLotesMetadata.Meta(); }
		}
		#endregion
		
		#region QueryItem
		
        /// <summary>
        /// Each access builds a new esQueryItem tied to this query, carrying the database column
        /// name and its system type; these names must match ColumnNames in the metadata.
        /// </summary>
        public esQueryItem LineaLoteId
        {
        	get { return new esQueryItem(this, "LineaLoteId", esSystemType.Int32); }
        }
        
        public esQueryItem LineaLoteIdLinea
        {
        	get { return new esQueryItem(this, "LineaLote_IdLinea", esSystemType.Int32); }
        }
        
        public esQueryItem LineaLoteNumLote
        {
        	get { return new esQueryItem(this, "LineaLote_NumLote", esSystemType.String); }
        }
        
        public esQueryItem LineaLoteCantidad
        {
        	get { return new esQueryItem(this, "LineaLote_Cantidad", esSystemType.Decimal); }
        }
        
        public esQueryItem LineaLoteFechaCaducidad
        {
        	get { return new esQueryItem(this, "LineaLote_FechaCaducidad", esSystemType.DateTime); }
        }
        
        public esQueryItem LineaLoteIdMovimiento
        {
        	get { return new esQueryItem(this, "LineaLote_IdMovimiento", esSystemType.Int32); }
        }
        
        public esQueryItem LineaLoteUbicacion
        {
        	get { return new esQueryItem(this, "LineaLote_Ubicacion", esSystemType.String); }
        }
        
        public esQueryItem LineaLoteCajas
        {
        	get { return new esQueryItem(this, "LineaLote_Cajas", esSystemType.Int32); }
        }
        
        public esQueryItem LineaLoteFEntrada
        {
        	get { return new esQueryItem(this, "LineaLote_FEntrada", esSystemType.DateTime); }
        }
        
		#endregion
		
	}
}
