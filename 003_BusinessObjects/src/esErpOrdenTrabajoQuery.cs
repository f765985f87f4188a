/*
 * Describes the columns of ErpOrdenTrabajo for building dynamic queries, using the same metadata
 * as the entity. Each property returns an esQueryItem naming one database column and its type,
 * which callers combine in Where expressions such as IdOrden == value. The constructor is
 * protected, so only subclasses such as ErpOrdenTrabajoQuery can be created.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpOrdenTrabajoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpOrdenTrabajoMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// A new item is created on every access; nothing is cached between calls.
		/// </summary>
		public esQueryItem IdOrden
		{
			get
			{
				return new esQueryItem(this, "id_orden", esSystemType.Int32);
			}
		} 
		
		public esQueryItem SeccionFk
		{
			get
			{
				return new esQueryItem(this, "seccion_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Estado
		{
			get
			{
				return new esQueryItem(this, "estado", esSystemType.Int32);
			}
		} 
		
		public esQueryItem PrioridadFk
		{
			get
			{
				return new esQueryItem(this, "prioridad_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, "fecha", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Operario
		{
			get
			{
				return new esQueryItem(this, "operario", esSystemType.Int32);
			}
		} 
		
		public esQueryItem SubOrdenFk
		{
			get
			{
				return new esQueryItem(this, "sub_orden_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem PedLineaTableroFk
		{
			get
			{
				return new esQueryItem(this, "ped_linea_tablero_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdVirtual
		{
			get
			{
				return new esQueryItem(this, "id_virtual", esSystemType.String);
			}
		} 
		
		protected esErpOrdenTrabajoQuery()
		{
		}
	}
	
}
