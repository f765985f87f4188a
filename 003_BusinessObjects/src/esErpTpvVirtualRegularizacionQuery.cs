/*
 * Query base for ERP_TPV_VIRTUAL_REGULARIZACION. Each property builds a new query item for one
 * Int32 column, used in Where conditions such as the key filter in LoadByPrimaryKeyDynamic.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTpvVirtualRegularizacionQuery : esDynamicQuery
	{
		/// <summary>
		/// Uses the same metadata singleton as the entity and the collection.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpTpvVirtualRegularizacionMetadata.Meta(); }
		}
		
		#region Properties Collection
		public esQueryItem VirtualRegularizacionesId
		{
			get { return new esQueryItem(this, "virtual_regularizaciones_id", esSystemType.Int32); }
		}

		public esQueryItem VirtualRegularizacionFk
		{
			get { return new esQueryItem(this, "virtual_regularizacion_fk", esSystemType.Int32); }
		}

		public esQueryItem VirtualLineaFk
		{
			get { return new esQueryItem(this, "virtual_linea_fk", esSystemType.Int32); }
		}

		#endregion
		
	}
}
