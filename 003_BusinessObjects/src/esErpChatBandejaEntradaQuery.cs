/*
 * Query base for ERP_CHAT_BANDEJA_ENTRADA with one esQueryItem per column. Each item is built
 * fresh on access from this query, the column name and its EntitySpaces type.
 * esErpChatBandejaEntrada uses Id to filter dynamic loads by primary key.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	[Serializable]
	abstract public class esErpChatBandejaEntradaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpChatBandejaEntradaMetadata.Meta(); }
		}
		
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		}		

		public esQueryItem IdSesion
		{
			get { return new esQueryItem(this, "id_sesion", esSystemType.String); }
		}		

		public esQueryItem Mensaje
		{
			get { return new esQueryItem(this, "mensaje", esSystemType.String); }
		}		

		/// <summary>
		/// Typed ByteArray, matching the byte array Adjunto property on the entity.
		/// </summary>
		public esQueryItem Adjunto
		{
			get { return new esQueryItem(this, "adjunto", esSystemType.ByteArray); }
		}		

		public esQueryItem ExtensionAdjunto
		{
			get { return new esQueryItem(this, "extension_adjunto", esSystemType.String); }
		}		

		public esQueryItem Fecha
		{
			get { return new esQueryItem(this, "fecha", esSystemType.DateTime); }
		}		

		public esQueryItem ClienteNif
		{
			get { return new esQueryItem(this, "cliente_nif", esSystemType.String); }
		}		

		public esQueryItem ClienteNombre
		{
			get { return new esQueryItem(this, "cliente_nombre", esSystemType.String); }
		}		

	}
}
