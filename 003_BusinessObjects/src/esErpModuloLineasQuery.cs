/*
 * Describes the queryable columns of ERP_Modulo_Lineas for EntitySpaces dynamic queries. Each
 * column property builds an esQueryItem that carries this query, the database column name and its
 * system type. Comparisons such as ModLineaId == 42 produce the conditions passed to Where, as
 * LoadByPrimaryKeyDynamic does in the entity. Table metadata comes from ErpModuloLineasMetadata,
 * and the class is abstract, so instances come from derived classes.
 */
using System;

namespace BusinessObjects
{
    [Serializable]
    abstract public class esErpModuloLineasQuery : EntitySpaces.Interfaces.esDynamicQuery
	{
		/// <summary>
		/// The metadata is fetched by calling ErpModuloLineasMetadata.Meta() on each access rather
		/// than being kept in a field.
		/// </summary>
		override protected EntitySpaces.Interfaces.IMetadata Meta 
		{
		get
		{
			return ErpModuloLineasMetadata.Meta();
		}
		}	
		
        #region Columns
        /// <summary>
        /// Each column property returns a new esQueryItem on every get, so two reads give separate
        /// objects naming the same column. The string must match the database column, such as
        /// modLinea_id, while the property name is the C# form.
        /// </summary>
        public EntitySpaces.Interfaces.esQueryItem ModLineaId
        {
            get { return new EntitySpaces.Interfaces.esQueryItem(this, "modLinea_id", EntitySpaces.Interfaces.esSystemType.Int32); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem ModLineaModuloFk
        {
            get { return new EntitySpaces.Interfaces.esQueryItem(this, "modLinea_modulo_fk", EntitySpaces.Interfaces.esSystemType.Int32); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem ModLineaCodArt
        {
            get { return new EntitySpaces.Interfaces.esQueryItem(this, "modLinea_CodArt", EntitySpaces.Interfaces.esSystemType.String); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem ModLineaDescripcion
        {
            get { return new EntitySpaces.Interfaces.esQueryItem(this, "modLinea_Descripcion", EntitySpaces.Interfaces.esSystemType.String); }
        } 
        
        /// <summary>
        /// The esSystemType given here, Decimal, matches the type the entity's ModLineaCantidad
        /// property uses for the same column; changing one without the other leaves query and
        /// entity disagreeing on the column type.
        /// </summary>
        public EntitySpaces.Interfaces.esQueryItem ModLineaCantidad
        {
            get { return new EntitySpaces.Interfaces.esQueryItem(this, "modLinea_Cantidad", EntitySpaces.Interfaces.esSystemType.Decimal); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem ModLineaCodAlmacen
        {
            get { return new EntitySpaces.Interfaces.esQueryItem(this, "modLinea_CodAlmacen", EntitySpaces.Interfaces.esSystemType.String); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem ModLineaPrecio
        {
            get { return new EntitySpaces.Interfaces.esQueryItem(this, "modLinea_Precio", EntitySpaces.Interfaces.esSystemType.Decimal); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem ModLineaPorcIVA
        {
            get { return new EntitySpaces.Interfaces.esQueryItem(this, "modLinea_PorcIVA", EntitySpaces.Interfaces.esSystemType.Decimal); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem ModLineaTotal
        {
            get { return new EntitySpaces.Interfaces.esQueryItem(this, "modLinea_Total", EntitySpaces.Interfaces.esSystemType.Decimal); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem ModLineaAlmacenNombre
        {
            get { return new EntitySpaces.Interfaces.esQueryItem(this, "modLinea_AlmacenNombre", EntitySpaces.Interfaces.esSystemType.String); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem ModLineaOrden
        {
            get { return new EntitySpaces.Interfaces.esQueryItem(this, "modLinea_orden", EntitySpaces.Interfaces.esSystemType.Decimal); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem ModLineaProdcodFamilia
        {
            get { return new EntitySpaces.Interfaces.esQueryItem(this, "modLinea_ProdcodFamilia", EntitySpaces.Interfaces.esSystemType.String); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem ModLineaProdFamiliaDescripcion
        {
            get { return new EntitySpaces.Interfaces.esQueryItem(this, "modLinea_ProdFamiliaDescripcion", EntitySpaces.Interfaces.esSystemType.String); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem ModLineaTipoProducto
        {
            get { return new EntitySpaces.Interfaces.esQueryItem(this, "modLinea_TipoProducto", EntitySpaces.Interfaces.esSystemType.String); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem ModLineaCosto
        {
            get { return new EntitySpaces.Interfaces.esQueryItem(this, "modLinea_Costo", EntitySpaces.Interfaces.esSystemType.Decimal); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem ModLineaCuotaIva
        {
            get { return new EntitySpaces.Interfaces.esQueryItem(this, "modLinea_CuotaIva", EntitySpaces.Interfaces.esSystemType.Decimal); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem ModLineaCuotaIvaTotal
        {
            get { return new EntitySpaces.Interfaces.esQueryItem(this, "modLinea_CuotaIvaTotal", EntitySpaces.Interfaces.esSystemType.Decimal); }
        } 
        
        public EntitySpaces.Interfaces.esQueryItem ModLineaPrecioIva
        {
            get { return new EntitySpaces.Interfaces.esQueryItem(this, "modLinea_PrecioIva", EntitySpaces.Interfaces.esSystemType.Decimal); }
        } 
        
        /// <summary>
        /// A column must be listed here to be usable in dynamic query conditions; the entity keeps
        /// its own matching property, SetProperty case and esStrings member.
        /// </summary>
        public EntitySpaces.Interfaces.esQueryItem ModLineaTotalIva
        {
            get { return new EntitySpaces.Interfaces.esQueryItem(this, "modLinea_TotalIva", EntitySpaces.Interfaces.esSystemType.Decimal); }
        } 
        
        #endregion
    }
}
