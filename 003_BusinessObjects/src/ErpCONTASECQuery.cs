/*
 * Query type for ErpContasec entities; it adds only a parameterless constructor to its base query.
 */
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	public class ErpCONTASECQuery : esErpContasecQuery
	{
		/// <summary>
		/// Does nothing beyond the base constructor.
		/// </summary>
		public ErpCONTASECQuery()
		{

		}
	}
}
