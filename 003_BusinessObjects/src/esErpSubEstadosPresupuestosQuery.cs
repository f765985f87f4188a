/*
 * Query base for the sub-state table. Each property returns a query item tied to this query that
 * names one column and its EntitySpaces type. These items build conditions such as
 * query.SubestadoId == 5 for Where, as LoadByPrimaryKeyDynamic does. Meta points at the shared
 * metadata singleton.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpSubEstadosPresupuestosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpSubEstadosPresupuestosMetadata.Meta();
			}
		}	
		
		#region QueryItem Properties
		public esQueryItem SubestadoId
		{
			// A new item is created on every read, so two reads give separate objects that both
			// refer to this query.
			get { return new esQueryItem(this, "subestado_id", esSystemType.Int32); }
		} 
		
		public esQueryItem SubestadoNombre
		{
			get { return new esQueryItem(this, "subestado_nombre", esSystemType.String); }
		} 
		
		public esQueryItem SubestadoDefecto
		{
			get { return new esQueryItem(this, "subestado_defecto", esSystemType.Boolean); }
		} 
		
		public esQueryItem SubestadoColor
		{
			get { return new esQueryItem(this, "subestado_color", esSystemType.Int32); }
		} 
		
		public esQueryItem SubestadoEstadoFk
		{
			get { return new esQueryItem(this, "subestado_estado_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem SubestadoFuenteNegra
		{
			get { return new esQueryItem(this, "subestado_fuente_negra", esSystemType.Boolean); }
		} 
		
		public esQueryItem SubestadoFueraValidez
		{
			get { return new esQueryItem(this, "subestado_fuera_validez", esSystemType.Boolean); }
		} 
		
		public esQueryItem SubestadoConcluido
		{
			get { return new esQueryItem(this, "subestado_concluido", esSystemType.Boolean); }
		} 
		
		public esQueryItem SubestadoPrevista
		{
			get { return new esQueryItem(this, "Subestado_prevista", esSystemType.Boolean); }
		} 
		
		#endregion

		protected esErpSubEstadosPresupuestosQuery()
		{
		}
		
	}
}
