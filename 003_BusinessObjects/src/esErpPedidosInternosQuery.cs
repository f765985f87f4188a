/*
 * Describes the ErpPedidosInternos columns for building dynamic queries. Each property yields a
 * query item that binds one database column name and its type to this query, and comparisons on
 * those items, such as query.InternoId == internoId in the entity's primary-key load, form the
 * where conditions. Column metadata comes from ErpPedidosInternosMetadata.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPedidosInternosQuery : esDynamicQuery
	{
		/// <summary>
		/// The metadata is fetched through ErpPedidosInternosMetadata.Meta() on each access rather
		/// than kept in a field of the query.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpPedidosInternosMetadata.Meta();
			}
		}	
				
		public esQueryItem InternoId
		{
			get
			{
				// Each access builds a new esQueryItem, so two reads of the same property give
				// separate items bound to the same column. The column name interno_id must match
				// the one used by the entity's InternoId property, and esSystemType.Int32 must
				// match the column's type.
				return new esQueryItem(this, "interno_id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem InternoAlmOrigen
		{
			get
			{
				return new esQueryItem(this, "interno_alm_origen", esSystemType.String);
			}
		} 
		
		public esQueryItem InternoAlmDestino
		{
			get
			{
				return new esQueryItem(this, "interno_alm_destino", esSystemType.String);
			}
		} 
		
		public esQueryItem InternoUsuarioOrigen
		{
			get
			{
				return new esQueryItem(this, "interno_usuario_origen", esSystemType.String);
			}
		} 
		
		public esQueryItem InternoCodProducto
		{
			get
			{
				return new esQueryItem(this, "interno_codProducto", esSystemType.String);
			}
		} 
		
		public esQueryItem InternoDescripcion
		{
			get
			{
				return new esQueryItem(this, "interno_descripcion", esSystemType.String);
			}
		} 
		
		public esQueryItem InternoCantidadPedida
		{
			get
			{
				return new esQueryItem(this, "interno_cantidad_pedida", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem InternoFecha
		{
			get
			{
				return new esQueryItem(this, "interno_fecha", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem InternoEstado
		{
			get
			{
				return new esQueryItem(this, "interno_estado", esSystemType.Int32);
			}
		} 
		
		public esQueryItem InternoCantidadEnviada
		{
			get
			{
				return new esQueryItem(this, "interno_cantidad_enviada", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem InternoRecibido
		{
			get
			{
				return new esQueryItem(this, "interno_recibido", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem InternoComentario
		{
			get
			{
				return new esQueryItem(this, "interno_comentario", esSystemType.String);
			}
		} 
		
		public esQueryItem InternoIncidencia
		{
			get
			{
				return new esQueryItem(this, "interno_incidencia", esSystemType.String);
			}
		} 
		
		public esQueryItem InternoNumserie
		{
			get
			{
				return new esQueryItem(this, "interno_numserie", esSystemType.String);
			}
		} 
		
		public esQueryItem InternoSolucionado
		{
			get
			{
				return new esQueryItem(this, "interno_solucionado", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem InternoUsuarioDestino
		{
			get
			{
				return new esQueryItem(this, "interno_usuario_destino", esSystemType.String);
			}
		} 
		
		public esQueryItem InternoPrecio
		{
			get
			{
				return new esQueryItem(this, "interno_precio", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem InternoFechaEnvio
		{
			get
			{
				return new esQueryItem(this, "interno_fecha_envio", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem InternoFechaRecepcion
		{
			get
			{
				return new esQueryItem(this, "interno_fecha_recepcion", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem InternoFechaIncidencia
		{
			get
			{
				return new esQueryItem(this, "interno_fecha_incidencia", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem InternoFechaIncidenciaSolucionada
		{
			get
			{
				return new esQueryItem(this, "interno_fecha_incidencia_solucionada", esSystemType.DateTime);
			}
		} 
		
		/// <summary>
		/// Protected, since instances come only from a derived query class; the class is abstract
		/// in any case.
		/// </summary>
		protected esErpPedidosInternosQuery()
		{
		}
	}
}
