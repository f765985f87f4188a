/*
 * Abstract dynamic query over ERP_LINEADOC_MEDIDA that supplies the shared metadata and one query
 * item per column. Each property returns a new esQueryItem naming the column and its type. Callers
 * combine these items in Where clauses, as LoadByPrimaryKeyDynamic does with LineamedidaId == id.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpLineadocMedidaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpLineadocMedidaMetadata.Meta(); }
		}

				
		public esQueryItem LineamedidaId
		{
			get { return new esQueryItem(this, "lineamedida_id", esSystemType.Int32); }
		} 				
		public esQueryItem LineamedidaDetallemedidafk
		{
			get { return new esQueryItem(this, "lineamedida_detallemedidafk", esSystemType.Int32); }
		} 				
		public esQueryItem LineamedidaLineadoc
		{
			get { return new esQueryItem(this, "lineamedida_lineadoc", esSystemType.Int32); }
		} 				
		public esQueryItem LineamedidaCantidad
		{
			get { return new esQueryItem(this, "lineamedida_cantidad", esSystemType.Decimal); }
		} 				
		public esQueryItem LineamedidaMultiplo
		{
			get { return new esQueryItem(this, "lineamedida_multiplo", esSystemType.Int32); }
		} 				
		public esQueryItem LineamedidaTipo
		{
			get { return new esQueryItem(this, "lineamedida_tipo", esSystemType.Int32); }
		} 		

		/// <summary>
		/// Protected, so only derived queries such as ErpLineadocMedidaQuery can be created.
		/// </summary>
		protected esErpLineadocMedidaQuery()
		{
		}
	}
}
