/*
 * Typed dynamic query over ERP_CUADROS_MANDOS_PARAM; the alias constructor sets es.JoinAlias so
 * the query can be referred to by that alias when joined.
 */
#region Using directives

using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{
	[Serializable]
	public class ErpCuadrosMandosParamQuery : esErpCuadrosMandosParamQuery
	{		
		#region Constructors
		
		public ErpCuadrosMandosParamQuery(string joinAlias) 
        {
			this.es.JoinAlias = joinAlias;
		}

        public ErpCuadrosMandosParamQuery()
            : base()
        {
		}
		#endregion
	}
}
