/*
 * Query columns for ERP_MATERIAL_EPI. Each property returns a new esQueryItem that names a
 * database column and its type, for use in conditions such as query.Id == id. Meta links the query
 * to the shared ErpMaterialEpiMetadata instance.
 */
using System;

using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpMaterialEpiQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpMaterialEpiMetadata.Meta();
			}
		}	
		
		#region QueryItem Properties

		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, "Id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, "Descripcion", esSystemType.String);
			}
		} 
		
		public esQueryItem CodArticulo
		{
			get
			{
				// The string here must be the database column name from ColumnNames, such as
				// cod_articulo, not the property name.
				return new esQueryItem(this, "cod_articulo", esSystemType.String);
			}
		} 
		
		public esQueryItem DescArticulo
		{
			get
			{
				return new esQueryItem(this, "desc_articulo", esSystemType.String);
			}
		} 
		
		public esQueryItem CodAlmacen
		{
			get
			{
				return new esQueryItem(this, "cod_almacen", esSystemType.String);
			}
		} 
		
		public esQueryItem DescAlmacen
		{
			get
			{
				return new esQueryItem(this, "desc_almacen", esSystemType.String);
			}
		} 
		
		#endregion
		
	}
}
