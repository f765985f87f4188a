/*
 * Concrete query for this entity; the joinAlias constructor records the alias the query uses when
 * joined.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpConfiguracionInformesFormularioQuery : esErpConfiguracionInformesFormularioQuery
	{
		public ErpConfiguracionInformesFormularioQuery()
		{

		}

		public ErpConfiguracionInformesFormularioQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
