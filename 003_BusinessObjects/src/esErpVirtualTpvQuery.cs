/*
 * Supplies a typed query item for every ERP_VIRTUAL_TPV column and takes its metadata from
 * ErpVirtualTpvMetadata.Meta(). Each property getter builds an esQueryItem tied to this query. The
 * item is given the database column name and the same system type that the metadata constructor
 * declares for that column.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVirtualTpvQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get{ return ErpVirtualTpvMetadata.Meta(); }
		}	
		
		#region QueryItem Properties
		/// <summary>
		/// Each get returns a fresh esQueryItem, so two reads of the same property give distinct
		/// objects bound to the same query and column.
		/// </summary>
		public esQueryItem Usuario
		{
			get { return new esQueryItem(this, "Usuario", esSystemType.Int32); } 
		} 
		
		/// <summary>
		/// The column name passed here is the database spelling, Cod_Art, not the property name; it
		/// must match ColumnNames in ErpVirtualTpvMetadata.
		/// </summary>
		public esQueryItem CodArt
		{
			get { return new esQueryItem(this, "Cod_Art", esSystemType.String); } 
		} 
		
		public esQueryItem DescArt
		{
			get { return new esQueryItem(this, "Desc_Art", esSystemType.String); } 
		} 
		
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, "Cantidad", esSystemType.Decimal); } 
		} 
		
		public esQueryItem Precio
		{
			get { return new esQueryItem(this, "Precio", esSystemType.Decimal); } 
		} 
		
		public esQueryItem DtoCant
		{
			get { return new esQueryItem(this, "Dto_Cant", esSystemType.Decimal); } 
		} 
		
		public esQueryItem DtoPor
		{
			get { return new esQueryItem(this, "Dto_Por", esSystemType.Decimal); } 
		} 
		
		public esQueryItem Iva
		{
			get { return new esQueryItem(this, "Iva", esSystemType.Decimal); } 
		} 
		
		public esQueryItem Importe
		{
			get { return new esQueryItem(this, "Importe", esSystemType.Decimal); } 
		} 
		
		public esQueryItem NombreTPV
		{
			get { return new esQueryItem(this, "Nombre_TPV", esSystemType.String); } 
		} 
		
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "Id", esSystemType.Int32); } 
		} 
		
		public esQueryItem DescAmpliada
		{
			get { return new esQueryItem(this, "Desc_Ampliada", esSystemType.String); } 
		} 
		
		public esQueryItem DtoAnidados
		{
			get { return new esQueryItem(this, "Dto_Anidados", esSystemType.String); } 
		} 
		
		public esQueryItem Cliente
		{
			get { return new esQueryItem(this, "Cliente", esSystemType.Int32); } 
		} 
		
		public esQueryItem Tarifa
		{
			get { return new esQueryItem(this, "Tarifa", esSystemType.String); } 
		} 
		
		public esQueryItem Dependiente
		{
			get { return new esQueryItem(this, "Dependiente", esSystemType.Int32); } 
		} 
		
		public esQueryItem PrecioIva
		{
			get { return new esQueryItem(this, "PrecioIva", esSystemType.Decimal); } 
		} 
		
		/// <summary>
		/// The lower-case column names text_precio and serie follow the table spelling, as the
		/// metadata constructor does.
		/// </summary>
		public esQueryItem TextPrecio
		{
			get { return new esQueryItem(this, "text_precio", esSystemType.String); } 
		} 
		
		public esQueryItem Serie
		{
			get { return new esQueryItem(this, "serie", esSystemType.String); } 
		} 
		#endregion
		
	}
}
