/*
 * Abstract query base for ERP_AGRUPA_COBROS_PAGOS. It exposes each column as a query item for
 * Where clauses, keyed by database column name, and takes its metadata from the shared singleton.
 */
using System; 
using EntitySpaces.Core; 
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAgrupaCobrosPagosQuery : esDynamicQuery
	{
		protected esErpAgrupaCobrosPagosQuery()
		{

		}

		#region Protected Methods
		
		protected override IMetadata Meta
		{
			get { return ErpAgrupaCobrosPagosMetadata.Meta(); }
		}
									
		#endregion
		
		#region Convenience Properties 
		
		/// <summary>
		/// Each access creates a new esQueryItem bound to this query; LoadByPrimaryKeyDynamic uses
		/// it as query.Id == id.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		}

		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, "descripcion", esSystemType.String); }
		}

		public esQueryItem TipoAgrupa
		{
			get { return new esQueryItem(this, "tipo_agrupa", esSystemType.Int32); }
		}

        #endregion 
    }
}
