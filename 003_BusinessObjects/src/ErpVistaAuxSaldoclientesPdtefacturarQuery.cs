using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Typed query for the balance view.
	/// </summary>
	[Serializable]
	public class ErpVistaAuxSaldoclientesPdtefacturarQuery : esErpVistaAuxSaldoclientesPdtefacturarQuery
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="ErpVistaAuxSaldoclientesPdtefacturarQuery"/> class.
        /// </summary>
		public ErpVistaAuxSaldoclientesPdtefacturarQuery()
		{
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="ErpVistaAuxSaldoclientesPdtefacturarQuery"/> class.
        /// </summary>
        public ErpVistaAuxSaldoclientesPdtefacturarQuery(string joinAlias)
        {
            // The alias identifies this query's table in joins with other queries.
            this.es.JoinAlias = joinAlias;
        }
	}
}
