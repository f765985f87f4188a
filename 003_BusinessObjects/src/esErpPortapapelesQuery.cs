/*
 * Typed query whose column properties build filter and select terms for the columns the entity
 * maps. Each property returns a fresh esQueryItem tied to this query, carrying the column name
 * from ErpPortapapelesMetadata.ColumnNames and a system type matching the entity's typed property.
 * That is why an expression like query.Id == id in the entity's dynamic primary-key load compares
 * against an Int32 column. Meta points at the same metadata as the entity, keeping column names
 * and types in step between the two.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPortapapelesQuery : esDynamicQuery
	{
		/// <summary>
		/// Shares ErpPortapapelesMetadata with the entity class, so both sides resolve columns from
		/// one definition.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpPortapapelesMetadata.Meta();
			}
		}
	
        /// <summary>
        /// Builds a new item on each access; reading query.Usuario twice yields two separate
        /// objects that refer to the same column.
        /// </summary>
        public esQueryItem Usuario
        {
            get { return new esQueryItem(this, ErpPortapapelesMetadata.ColumnNames.Usuario, esSystemType.Int32); }
        }
		
        /// <summary>
        /// String column, and the esSystemType.String tag must agree with the entity's CodArt
        /// accessor, which uses the string helpers.
        /// </summary>
        public esQueryItem CodArt
        {
            get { return new esQueryItem(this, ErpPortapapelesMetadata.ColumnNames.CodArt, esSystemType.String); }
        }
		
        public esQueryItem DescArt
        {
            get { return new esQueryItem(this, ErpPortapapelesMetadata.ColumnNames.DescArt, esSystemType.String); }
        }
		
        /// <summary>
        /// Decimal column, matching the entity's nullable Decimal Cantidad property and its
        /// Convert.ToDecimal text path.
        /// </summary>
        public esQueryItem Cantidad
        {
            get { return new esQueryItem(this, ErpPortapapelesMetadata.ColumnNames.Cantidad, esSystemType.Decimal); }
        }
		
        public esQueryItem Precio
        {
            get { return new esQueryItem(this, ErpPortapapelesMetadata.ColumnNames.Precio, esSystemType.Decimal); }
        }
		
        public esQueryItem DtoCant
        {
            get { return new esQueryItem(this, ErpPortapapelesMetadata.ColumnNames.DtoCant, esSystemType.Decimal); }
        }
		
        public esQueryItem DtoPor
        {
            get { return new esQueryItem(this, ErpPortapapelesMetadata.ColumnNames.DtoPor, esSystemType.Decimal); }
        }
		
        public esQueryItem Iva
        {
            get { return new esQueryItem(this, ErpPortapapelesMetadata.ColumnNames.Iva, esSystemType.Decimal); }
        }
		
        public esQueryItem Importe
        {
            get { return new esQueryItem(this, ErpPortapapelesMetadata.ColumnNames.Importe, esSystemType.Decimal); }
        }
		
        /// <summary>
        /// IdTicket is tagged String, not Int32, in line with the entity's IdTicket accessor.
        /// </summary>
        public esQueryItem IdTicket
        {
            get { return new esQueryItem(this, ErpPortapapelesMetadata.ColumnNames.IdTicket, esSystemType.String); }
        }
		
        /// <summary>
        /// Primary key column used in the filter built by LoadByPrimaryKeyDynamic, tagged Int32 to
        /// match the int key argument.
        /// </summary>
        public esQueryItem Id
        {
            get { return new esQueryItem(this, ErpPortapapelesMetadata.ColumnNames.Id, esSystemType.Int32); }
        }
		
        public esQueryItem DescAmpliada
        {
            get { return new esQueryItem(this, ErpPortapapelesMetadata.ColumnNames.DescAmpliada, esSystemType.String); }
        }
		
        public esQueryItem DtoAnidados
        {
            get { return new esQueryItem(this, ErpPortapapelesMetadata.ColumnNames.DtoAnidados, esSystemType.String); }
        }
		
        public esQueryItem OrdenCapitulo
        {
            get { return new esQueryItem(this, ErpPortapapelesMetadata.ColumnNames.OrdenCapitulo, esSystemType.Decimal); }
        }
		
        public esQueryItem IdPadre
        {
            get { return new esQueryItem(this, ErpPortapapelesMetadata.ColumnNames.IdPadre, esSystemType.Int32); }
        }
		
        public esQueryItem IdComienzoCapitulo
        {
            get { return new esQueryItem(this, ErpPortapapelesMetadata.ColumnNames.IdComienzoCapitulo, esSystemType.Int32); }
        }
		
        public esQueryItem IdLinea
        {
            get { return new esQueryItem(this, ErpPortapapelesMetadata.ColumnNames.IdLinea, esSystemType.Int32); }
        }
		
        public esQueryItem PrecioCompra
        {
            get { return new esQueryItem(this, ErpPortapapelesMetadata.ColumnNames.PrecioCompra, esSystemType.Decimal); }
        }
		
        public esQueryItem TipoDoc
        {
            get { return new esQueryItem(this, ErpPortapapelesMetadata.ColumnNames.TipoDoc, esSystemType.Int32); }
        }
		
        public esQueryItem UnidadesPiezas
        {
            get { return new esQueryItem(this, ErpPortapapelesMetadata.ColumnNames.UnidadesPiezas, esSystemType.Decimal); }
        }
		
        public esQueryItem Medida1
        {
            get { return new esQueryItem(this, ErpPortapapelesMetadata.ColumnNames.Medida1, esSystemType.Decimal); }
        }
		
        public esQueryItem Medida2
        {
            get { return new esQueryItem(this, ErpPortapapelesMetadata.ColumnNames.Medida2, esSystemType.Decimal); }
        }
		
        public esQueryItem Medida3
        {
            get { return new esQueryItem(this, ErpPortapapelesMetadata.ColumnNames.Medida3, esSystemType.Decimal); }
        }
		
        /// <summary>
        /// Last column: the items here match the entity's 24 typed properties one-to-one. A new
        /// column needs an item here, an entity property, its esStrings counterpart, SetProperty
        /// cases and a metadata entry.
        /// </summary>
        public esQueryItem Libre
        {
            get { return new esQueryItem(this, ErpPortapapelesMetadata.ColumnNames.Libre, esSystemType.Decimal); }
        }
		
	}
}
