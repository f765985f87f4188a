/*
 * Query base for ERP_VISTA_GENERA_CODIGOPROVEEDOR whose metadata is the shared
 * ErpVistaGeneraCodigoproveedorMetadata instance.
 */
using System; 
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpVistaGeneraCodigoproveedorQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaGeneraCodigoproveedorMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Each access creates a new Int32 query item bound to column proveedor_codigo.
		/// </summary>
		public esQueryItem ProveedorCodigo
		{
			get
			{
				return new esQueryItem(this, "proveedor_codigo", esSystemType.Int32);
			}
		}
	}
}
