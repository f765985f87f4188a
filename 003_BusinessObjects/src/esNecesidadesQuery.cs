/*
 * Abstract dynamic query over the Necesidades table, using the shared NecesidadesMetadata instance
 * as its metadata. Each property builds a new esQueryItem naming one database column and its
 * esSystemType. Callers combine these items into conditions such as query.Id == id in
 * esNecesidades.LoadByPrimaryKeyDynamic.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects {
	[Serializable]
	abstract public class esNecesidadesQuery : esDynamicQuery
	{
		
		override protected IMetadata Meta
		{
			get { return NecesidadesMetadata.Meta(); }
		}

		

		/// <summary>
		/// Uses the column name id rather than the property name Id, and creates a new item on
		/// every access.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		} 
		
		public esQueryItem Producto
		{
			get { return new esQueryItem(this, "Producto", esSystemType.String); }
		} 
		
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, "Descripcion", esSystemType.String); }
		} 
		
		public esQueryItem Almacen
		{
			get { return new esQueryItem(this, "Almacen", esSystemType.String); }
		} 
		
		public esQueryItem Fecha
		{
			get { return new esQueryItem(this, "Fecha", esSystemType.DateTime); }
		} 
		
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, "Cantidad", esSystemType.Decimal); }
		} 
		
		public esQueryItem Estado
		{
			get { return new esQueryItem(this, "Estado", esSystemType.String); }
		} 
		
		public esQueryItem Prioridad
		{
			get { return new esQueryItem(this, "Prioridad", esSystemType.Int32); }
		} 
		
		public esQueryItem Envio
		{
			get { return new esQueryItem(this, "Envio", esSystemType.Int32); }
		} 
		
		public esQueryItem EnvioAlmacen
		{
			get { return new esQueryItem(this, "EnvioAlmacen", esSystemType.String); }
		} 
		
		public esQueryItem CantidadEnviada
		{
			get { return new esQueryItem(this, "CantidadEnviada", esSystemType.Decimal); }
		} 
		
		public esQueryItem FechaEnvio
		{
			get { return new esQueryItem(this, "FechaEnvio", esSystemType.DateTime); }
		} 
		
		public esQueryItem MovimientoStock
		{
			get { return new esQueryItem(this, "MovimientoStock", esSystemType.String); }
		} 
		
	}
}
