/*
 * Query classes for ERP_DEPENDIENTES_DEPARTAMENTOS. Each property returns a new esQueryItem that
 * names one column with its type, for use in Where clauses such as query.DepDepartId == id, and
 * the concrete query can take a join alias.
 */
using System;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{

	[Serializable]
	abstract public class esErpDependientesDepartamentosQuery : esDynamicQuery
	{
		/// <summary>
		/// Column metadata comes from the same singleton the entity uses.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpDependientesDepartamentosMetadata.Meta();
			}
		}
		
		public esQueryItem DepDepartId
		{
			get
			{
				return new esQueryItem(this, ErpDependientesDepartamentosMetadata.ColumnNames.DepDepartId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem DepDepartResFk
		{
			get
			{
				return new esQueryItem(this, ErpDependientesDepartamentosMetadata.ColumnNames.DepDepartResFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem DepDepartDptoFk
		{
			get
			{
				return new esQueryItem(this, ErpDependientesDepartamentosMetadata.ColumnNames.DepDepartDptoFk, esSystemType.Int32);
			}
		} 
		
	}



	[Serializable]
	public class ErpDependientesDepartamentosQuery : esErpDependientesDepartamentosQuery
	{
		public ErpDependientesDepartamentosQuery()
		{

		}		
		
		public ErpDependientesDepartamentosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
}
