/*
 * Abstract query base for the log table. Each column property creates a new esQueryItem tied to
 * this query, carrying the database column name and its type, and the query reads its metadata
 * from ErpClientesLogEnviosMetadata.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpClientesLogEnviosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpClientesLogEnviosMetadata.Meta(); }
		}
		
		#region QueryItemFromName
		
		/// <summary>
		/// A new item on every access; query.Id == id builds the condition on column "id" used when
		/// loading by primary key.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		} 
		
		public esQueryItem IdCliente
		{
			get { return new esQueryItem(this, "id_cliente", esSystemType.Int32); }
		} 
		
		public esQueryItem NombreCliente
		{
			get { return new esQueryItem(this, "Nombre_Cliente", esSystemType.String); }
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
		
		/// <summary>
		/// Mensaje and MsgCompleto are the two byte array columns.
		/// </summary>
		public esQueryItem Mensaje
		{
			get { return new esQueryItem(this, "Mensaje", esSystemType.ByteArray); }
		} 
		
		public esQueryItem Adjuntos
		{
			get { return new esQueryItem(this, "adjuntos", esSystemType.String); }
		} 
		
		public esQueryItem IdCampanya
		{
			get { return new esQueryItem(this, "id_campanya", esSystemType.Int32); }
		} 
		
		public esQueryItem NombreCampanya
		{
			get { return new esQueryItem(this, "Nombre_Campanya", esSystemType.String); }
		} 
		
		public esQueryItem Enviado
		{
			get { return new esQueryItem(this, "enviado", esSystemType.Boolean); }
		} 
		
		public esQueryItem Error
		{
			get { return new esQueryItem(this, "error", esSystemType.String); }
		} 
		
		public esQueryItem Entidad
		{
			get { return new esQueryItem(this, "Entidad", esSystemType.String); }
		} 
		
		public esQueryItem MsgCompleto
		{
			get { return new esQueryItem(this, "Msg_Completo", esSystemType.ByteArray); }
		} 
		
		public esQueryItem EmailEnvia
		{
			get { return new esQueryItem(this, "Email_envia", esSystemType.String); }
		} 
		
		#endregion
		
		/// <summary>
		/// Protected, so only concrete queries such as ErpClientesLogEnviosQuery can be created.
		/// </summary>
		protected esErpClientesLogEnviosQuery()
		{

		}
	}
}
