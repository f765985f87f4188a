/*
 * Typed column references used to build dynamic queries over ERP_CAJA. Each property returns an
 * esQueryItem that pairs a database column name with its system type, so filters such as
 * query.CajaId == cajaId in the entity's key load compare against the right column. Table metadata
 * comes from ErpCajaMetadata through Meta.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpCajaQuery : esDynamicQuery
	{
		/// <summary>
		/// The query engine reads table and column metadata from here, so every name below must
		/// exist in that metadata.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpCajaMetadata.Meta(); }
		}
		
		/// <summary>
		/// Each access builds a new item. Separate uses in one expression do not share state, and
		/// the column name must match the one the entity's CajaId property reads.
		/// </summary>
		public esQueryItem CajaId
		{
			get { return new esQueryItem(this, "caja_id", esSystemType.Int32); }
		} 
		
		public esQueryItem CajaCodigo
		{
			get { return new esQueryItem(this, "caja_codigo", esSystemType.String); }
		} 
		
		public esQueryItem CajaDescripcion
		{
			get { return new esQueryItem(this, "caja_descripcion", esSystemType.String); }
		} 
		
		public esQueryItem CajaAlmacen
		{
			get { return new esQueryItem(this, "caja_almacen", esSystemType.String); }
		} 
		
		public esQueryItem CajaFcreacion
		{
			get { return new esQueryItem(this, "caja_fcreacion", esSystemType.DateTime); }
		} 
		
		public esQueryItem CajaFModificacion
		{
			get { return new esQueryItem(this, "caja_fModificacion", esSystemType.DateTime); }
		} 
		
		public esQueryItem CajaUserAlta
		{
			get { return new esQueryItem(this, "caja_userAlta", esSystemType.String); }
		} 
		
		public esQueryItem CajaUserMod
		{
			get { return new esQueryItem(this, "caja_userMod", esSystemType.String); }
		} 
		
		public esQueryItem CajaSerie
		{
			get { return new esQueryItem(this, "caja_serie", esSystemType.String); }
		} 
		
		public esQueryItem CajaCodclientecontado
		{
			get { return new esQueryItem(this, "caja_codclientecontado", esSystemType.String); }
		} 
		
		public esQueryItem CajaDescuadrePermitido
		{
			// Typed as Decimal so comparisons against the allowed amount use decimal values,
			// matching the entity's Decimal? property.
			get { return new esQueryItem(this, "caja_descuadre_permitido", esSystemType.Decimal); }
		} 
		
		public esQueryItem CajaCodigoContable
		{
			get { return new esQueryItem(this, "caja_codigo_contable", esSystemType.String); }
		} 
		
		public esQueryItem CajaSerieCliente
		{
			get { return new esQueryItem(this, "caja_serie_cliente", esSystemType.String); }
		} 
		
		public esQueryItem CajaSerieRectificativa
		{
			get { return new esQueryItem(this, "caja_serie_rectificativa", esSystemType.String); }
		} 
		
		public esQueryItem CajaClaveCobroTarjerta
		{
			get { return new esQueryItem(this, "caja_clave_cobro_tarjerta", esSystemType.Int32); }
		} 
		
		public esQueryItem CajaClaveCobroBizum
		{
			get { return new esQueryItem(this, "caja_clave_cobro_bizum", esSystemType.Int32); }
		} 
		
		public esQueryItem CajaTextoProteccion
		{
			get { return new esQueryItem(this, "caja_texto_proteccion", esSystemType.String); }
		} 
		
	}
}
