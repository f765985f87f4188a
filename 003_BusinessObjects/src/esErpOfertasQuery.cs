/*
 * Builds the column references used to write queries against the offers table, such as
 * query.Where(query.OfertaId == ofertaId) in LoadByPrimaryKeyDynamic. Column metadata comes from
 * ErpOfertasMetadata, and each property pairs this query with a column name and its esSystemType.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so a concrete subclass is the type that overrides of esErpOfertas.GetDynamicQuery
	/// return.
	/// </summary>
	[Serializable]
	abstract public class esErpOfertasQuery : esDynamicQuery
	{
		/// <summary>
		/// Fetched on every access rather than cached in this class.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpOfertasMetadata.Meta();
			}
		}
	
		#region QueryItem Properties
		
		/// <summary>
		/// Each get creates a new esQueryItem, so two reads of OfertaId give separate objects.
		/// Column names and types have to match the strings esErpOfertas uses, e.g. oferta_id as
		/// Int32.
		/// </summary>
		public esQueryItem OfertaId
		{
			get { return new esQueryItem(this, "oferta_id", esSystemType.Int32); }
		} 
		
		public esQueryItem OfertaCodVenta
		{
			get { return new esQueryItem(this, "oferta_codVenta", esSystemType.String); }
		} 
		
		public esQueryItem OfertaCantVenta
		{
			get { return new esQueryItem(this, "oferta_cantVenta", esSystemType.Decimal); }
		} 
		
		public esQueryItem OfertaCodRegalo
		{
			get { return new esQueryItem(this, "oferta_codRegalo", esSystemType.String); }
		} 
		
		public esQueryItem OfertaCantRegalo
		{
			get { return new esQueryItem(this, "oferta_cantRegalo", esSystemType.Decimal); }
		} 
		
		public esQueryItem OfertaFinicio
		{
			get { return new esQueryItem(this, "oferta_finicio", esSystemType.DateTime); }
		} 
		
		public esQueryItem OfertaFfin
		{
			get { return new esQueryItem(this, "oferta_ffin", esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// Column names keep their mixed case, e.g. oferta_Precio and oferta_PorcDcto, exactly as
		/// the entity's getters spell them.
		/// </summary>
		public esQueryItem OfertaPrecio
		{
			get { return new esQueryItem(this, "oferta_Precio", esSystemType.Decimal); }
		} 
		
		public esQueryItem OfertaPorcDcto
		{
			get { return new esQueryItem(this, "oferta_PorcDcto", esSystemType.Decimal); }
		} 
		
		public esQueryItem OfertaTipooferta
		{
			get { return new esQueryItem(this, "oferta_tipooferta", esSystemType.Boolean); }
		} 
		
		public esQueryItem OfertaDescripcion
		{
			get { return new esQueryItem(this, "oferta_descripcion", esSystemType.String); }
		} 
		
		public esQueryItem OfertaTipodctoprecio
		{
			get { return new esQueryItem(this, "oferta_tipodctoprecio", esSystemType.Boolean); }
		} 
		
		public esQueryItem OfertaPVP
		{
			get { return new esQueryItem(this, "oferta_PVP", esSystemType.Decimal); }
		} 
		
		public esQueryItem OfertaExtra
		{
			get { return new esQueryItem(this, "oferta_extra", esSystemType.String); }
		} 
		
		public esQueryItem OfertaAlmacen
		{
			get { return new esQueryItem(this, "oferta_almacen", esSystemType.String); }
		} 
		
		public esQueryItem OfertaActivaApli
		{
			get { return new esQueryItem(this, "oferta_activa_Apli", esSystemType.Boolean); }
		} 
		
		public esQueryItem OfertaActivaWeb
		{
			get { return new esQueryItem(this, "oferta_activa_web", esSystemType.Boolean); }
		} 
		
		public esQueryItem OfertaMarcaAgua
		{
			get { return new esQueryItem(this, "oferta_marca_agua", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Typed Int32, although the related oferta_marca_agua is Boolean, matching the entity
		/// property.
		/// </summary>
		public esQueryItem OfertaMarcaAguaActWeb
		{
			get { return new esQueryItem(this, "oferta_marca_agua_act_web", esSystemType.Int32); }
		} 
		
		public esQueryItem OfertaGrupoCliente
		{
			get { return new esQueryItem(this, "oferta_grupo_cliente", esSystemType.String); }
		} 
		
		public esQueryItem OfertaNoBloque
		{
			get { return new esQueryItem(this, "oferta_no_bloque", esSystemType.Boolean); }
		} 
		
		#endregion
		
	}
}
