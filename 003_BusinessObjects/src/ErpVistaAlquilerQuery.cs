using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Typed query over the rental contract view.
	/// </summary>
	[Serializable]
	public class ErpVistaAlquilerQuery : esErpVistaAlquilerQuery
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="ErpVistaAlquilerQuery"/> class.
        /// </summary>
		public ErpVistaAlquilerQuery()
		{
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="ErpVistaAlquilerQuery"/> class.
        /// </summary>
        public ErpVistaAlquilerQuery(string joinAlias)
        {
            // The alias names this query's table when it takes part in a join.
            this.es.JoinAlias = joinAlias;
        }
	}
}
