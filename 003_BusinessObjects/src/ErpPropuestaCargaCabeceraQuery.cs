#region Namespaces

using System;

using EntitySpaces.Interfaces;

#endregion

namespace BusinessObjects
{
	/// <summary>
	/// Represents the Query class for the business entity 'ErpPropuestaCargaCabecera'.
	/// </summary>
	[Serializable]
	public class ErpPropuestaCargaCabeceraQuery : esErpPropuestaCargaCabeceraQuery
	{
		public ErpPropuestaCargaCabeceraQuery()
		{

		}		

		/// <summary>
		/// The alias is what the query uses in joins; two queries over the same table in one join
		/// need different aliases.
		/// </summary>
		public ErpPropuestaCargaCabeceraQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
