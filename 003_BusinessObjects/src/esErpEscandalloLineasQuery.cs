/*
 * Query definition for the ErpEscandalloLineas table. Each property builds an esQueryItem carrying
 * a database column name and its esSystemType, and callers combine these into conditions such as
 * query.EscandallolineaId == id inside a Where. Column metadata comes from
 * ErpEscandalloLineasMetadata.Meta(). The class is abstract with a protected constructor, so only
 * derived query classes are instantiated.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEscandalloLineasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			// The metadata is fetched through ErpEscandalloLineasMetadata on each read rather than
			// kept in a field of the query.
			get	{	return ErpEscandalloLineasMetadata.Meta();	}
		}							
		
		
		
		public esQueryItem EscandallolineaId
		{
			// Each access returns a new item, so two reads give separate objects; the string is
			// the database column name, not the property name.
			get { return new esQueryItem(this, "escandallolinea_id", esSystemType.Int32); }
		}
		
		public esQueryItem EscandallolineaEscandalloFk
		{
			get { return new esQueryItem(this, "escandallolinea_escandallo_fk", esSystemType.Int32); }
		}
		
		public esQueryItem EscandallolineaFase
		{
			get { return new esQueryItem(this, "escandallolinea_fase", esSystemType.Int32); }
		}
		
		public esQueryItem EscandallolineaDesfasehoras
		{
			get { return new esQueryItem(this, "escandallolinea_desfasehoras", esSystemType.Decimal); }
		}
		
		public esQueryItem EscandallolineaControldetiempo
		{
			get { return new esQueryItem(this, "escandallolinea_controldetiempo", esSystemType.Boolean); }
		}
		
		public esQueryItem EscandallolineaControldeoperario
		{
			get { return new esQueryItem(this, "escandallolinea_controldeoperario", esSystemType.Boolean); }
		}
		
		public esQueryItem EscandallolineaAutocompletar
		{
			get { return new esQueryItem(this, "escandallolinea_autocompletar", esSystemType.Boolean); }
		}
		
		public esQueryItem EscandallolineaOrdenenlafase
		{
			get { return new esQueryItem(this, "escandallolinea_ordenenlafase", esSystemType.Int32); }
		}
		
		public esQueryItem EscandallolineaTipolinea
		{
			// String-typed columns use esSystemType.String, matching the string properties on the
			// entity.
			get { return new esQueryItem(this, "escandallolinea_tipolinea", esSystemType.String); }
		}
		
		public esQueryItem EscandallolineaCodigo
		{
			get { return new esQueryItem(this, "escandallolinea_codigo", esSystemType.String); }
		}
		
		public esQueryItem EscandallolineaNombre
		{
			get { return new esQueryItem(this, "escandallolinea_nombre", esSystemType.String); }
		}
		
		public esQueryItem EscandallolineaCantidad
		{
			get { return new esQueryItem(this, "escandallolinea_cantidad", esSystemType.Decimal); }
		}
		
		public esQueryItem EscandallolineaPorcentajemerma
		{
			get { return new esQueryItem(this, "escandallolinea_porcentajemerma", esSystemType.Decimal); }
		}
		
		public esQueryItem EscandallolineaMultiplocantidad
		{
			get { return new esQueryItem(this, "escandallolinea_multiplocantidad", esSystemType.Int32); }
		}
		
		public esQueryItem EscandallolineaSimbolocantidad
		{
			get { return new esQueryItem(this, "escandallolinea_simbolocantidad", esSystemType.String); }
		}
		
		public esQueryItem EscandalloIdpadre
		{
			get { return new esQueryItem(this, "escandallo_idpadre", esSystemType.Int32); }
		}
		
		public esQueryItem EscandalloEsgasto
		{
			get { return new esQueryItem(this, "escandallo_esgasto", esSystemType.Boolean); }
		}
		
		public esQueryItem EscandalloAlmacen
		{
			get { return new esQueryItem(this, "escandallo_almacen", esSystemType.String); }
		}
		
		protected esErpEscandalloLineasQuery()
		{
		}
	}
}
