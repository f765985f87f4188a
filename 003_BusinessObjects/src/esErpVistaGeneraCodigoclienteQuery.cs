/*
 * Query base for ERP_VISTA_GENERA_CODIGOCLIENTE that takes its metadata from the shared
 * ErpVistaGeneraCodigoclienteMetadata instance.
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
	abstract public class esErpVistaGeneraCodigoclienteQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaGeneraCodigoclienteMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Returns a new query item bound to column cliente_codigo as Int32 on each access.
		/// </summary>
		public esQueryItem ClienteCodigo
		{
			get
			{
				return new esQueryItem(this, "cliente_codigo", esSystemType.Int32);
			}
		}
	}
}
