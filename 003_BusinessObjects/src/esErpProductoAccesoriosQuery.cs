/*
 * Base query for the accessories table. Each property returns a query item naming one column and
 * its type, and callers combine these into conditions, as LoadByPrimaryKeyDynamic does with
 * Where(query.ProdAccesorioId == key). Metadata comes from the same ErpProductoAccesoriosMetadata
 * that the entity and collection use, so all three describe the same columns.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProductoAccesoriosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpProductoAccesoriosMetadata.Meta();
			}
		}	
	
		#region QueryItems

		public esQueryItem ProdAccesorioId
		{
			get
			{
				// A new item is built on each access and holds a reference to this query. Column
				// names keep the table's own casing, for example prod_accesorio_IdArticulo.
				return new esQueryItem(this, "prod_accesorio_id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ProdAccesorioIdArticulo
		{
			get
			{
				return new esQueryItem(this, "prod_accesorio_IdArticulo", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ProdAccesorioIdAccesorio
		{
			get
			{
				return new esQueryItem(this, "prod_accesorio_Id_Accesorio", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ProdAccesorioCodAccesorio
		{
			get
			{
				return new esQueryItem(this, "prod_accesorio_cod_Accesorio", esSystemType.String);
			}
		} 
		
		public esQueryItem ProdAccesorioNomAccesorio
		{
			get
			{
				return new esQueryItem(this, "prod_accesorio_nom_accesorio", esSystemType.String);
			}
		} 
		
		public esQueryItem ProdAccesorioWeb
		{
			get
			{
				return new esQueryItem(this, "prod_accesorio_web", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ProdAccesorioAplicacion
		{
			get
			{
				return new esQueryItem(this, "prod_accesorio_aplicacion", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ProdAccesorioTarifa
		{
			get
			{
				return new esQueryItem(this, "prod_accesorio_tarifa", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ProdAccesorioCantidad
		{
			get
			{
				// Typed as Decimal to match the entity's Decimal? property for this column.
				return new esQueryItem(this, "prod_accesorio_cantidad", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem ProdAccesorioAddpedidos
		{
			get
			{
				return new esQueryItem(this, "prod_accesorio_addpedidos", esSystemType.Boolean);
			}
		} 
		
		#endregion
		
	}
}
