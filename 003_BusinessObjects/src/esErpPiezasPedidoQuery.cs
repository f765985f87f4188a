/*
 * Query column descriptors for ERP_PIEZAS_PEDIDO. Each property returns a new Int32 esQueryItem
 * bound to this query, which callers combine into conditions such as query.PedLineaProvId == 5
 * inside Where.
 */
using System;
using BusinessObjects;

using EntitySpaces.Interfaces;

	
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPiezasPedidoQuery : esDynamicQuery
	{
		/// <summary>
		/// Column data comes from the ErpPiezasPedidoMetadata singleton.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpPiezasPedidoMetadata.Meta();
			}
		}
		
		#region PedLineaProvId
		
		/// <summary>
		/// Builds a new item on every read; it keeps no state between calls.
		/// </summary>
		public esQueryItem PedLineaProvId
		{
			get
			{
				return new esQueryItem(this, "ped_linea_prov_id", esSystemType.Int32);
			}
		}

		#endregion
		
		#region PedLineaProvMedida
		
		public esQueryItem PedLineaProvMedida
		{
			get
			{
				return new esQueryItem(this, "ped_linea_prov_medida", esSystemType.Int32);
			}
		}

		#endregion
		
		#region PedLineaProvCantidad
		
		public esQueryItem PedLineaProvCantidad
		{
			get
			{
				return new esQueryItem(this, "ped_linea_prov_cantidad", esSystemType.Int32);
			}
		}

		#endregion
		
		#region PedLineaProvFk
		
		public esQueryItem PedLineaProvFk
		{
			get
			{
				return new esQueryItem(this, "ped_linea_prov_fk", esSystemType.Int32);
			}
		}

		#endregion
		
	}



}
