/*
 * Query type for the log-send table: each property builds an item naming one column and its type,
 * for use in Where, Select or OrderBy expressions such as query.Where(query.Id == id) in
 * LoadByPrimaryKeyDynamic. The column names and types match those the entity's getters and setters
 * use, and the metadata comes from the same ErpProveedoresLogEnvioMetadata as the entity and
 * collection.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpProveedoresLogEnvioQuery : esDynamicQuery
	{
		/// <summary>
		/// Protected, so instances come from the concrete ErpProveedoresLogEnvioQuery.
		/// </summary>
		protected esErpProveedoresLogEnvioQuery()
		{
		}

		override protected IMetadata Meta
		{
			get
			{
				return ErpProveedoresLogEnvioMetadata.Meta();
			}
		}
		
		public esQueryItem Id
		{
			// Each access builds a new item tied to this query; comparing it with a value, as
			// query.Id == id does, yields a filter condition.
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		} 
		
		public esQueryItem IdProveedor
		{
			get { return new esQueryItem(this, "id_proveedor", esSystemType.Int32); }
		} 
		
		public esQueryItem NombreProveedor
		{
			get { return new esQueryItem(this, "Nombre_Proveedor", esSystemType.String); }
		} 
		
		public esQueryItem FechaEnvio
		{
			get { return new esQueryItem(this, "Fecha_Envio", esSystemType.DateTime); }
		} 
		
		public esQueryItem DireccionEnvio
		{
			get { return new esQueryItem(this, "Direccion_Envio", esSystemType.String); }
		} 
		
		public esQueryItem Cc
		{
			get { return new esQueryItem(this, "CC", esSystemType.String); }
		} 
		
		public esQueryItem Cco
		{
			get { return new esQueryItem(this, "CCO", esSystemType.String); }
		} 
		
		public esQueryItem Asunto
		{
			get { return new esQueryItem(this, "Asunto", esSystemType.String); }
		} 
		
		public esQueryItem Mensaje
		{
			get { return new esQueryItem(this, "Mensaje", esSystemType.ByteArray); }
		} 
		
		public esQueryItem Adjuntos
		{
			get { return new esQueryItem(this, "adjuntos", esSystemType.String); }
		} 
		
		public esQueryItem Enviado
		{
			get { return new esQueryItem(this, "enviado", esSystemType.Boolean); }
		} 
		
		public esQueryItem Entidad
		{
			get { return new esQueryItem(this, "Entidad", esSystemType.String); }
		} 
		
		public esQueryItem MsgCompleto
		{
			get { return new esQueryItem(this, "Msg_Completo", esSystemType.ByteArray); }
		} 
		
		public esQueryItem Error
		{
			get { return new esQueryItem(this, "error", esSystemType.String); }
		} 
	}
}
