/*
 * Query base for ERP_ENVIOS. Each property returns a new query item bound to this query, carrying
 * the database column name and its system type. Such items build where clauses like IdEnvios == 5,
 * as in LoadByPrimaryKeyDynamic. Metadata comes from the shared ErpEnviosMetadata instance.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEnviosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpEnviosMetadata.Meta();
			}
		}	
		
		#region IdEnvios
		
		public esQueryItem IdEnvios
		{
			get
			{
				return new esQueryItem(this, "id_envios", esSystemType.Int32);
			}
		} 
		#endregion
		
		#region IdDoc
		
		public esQueryItem IdDoc
		{
			get
			{
				return new esQueryItem(this, "id_doc", esSystemType.Int32);
			}
		} 
		#endregion
		
		#region TipoDoc
		
		public esQueryItem TipoDoc
		{
			get
			{
				return new esQueryItem(this, "tipo_doc", esSystemType.Int32);
			}
		} 
		#endregion
		
		#region Fecha
		
		public esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, "fecha", esSystemType.DateTime);
			}
		} 
		#endregion
		
	}
}
