/*
 * Entity class for one ErpPlantillaImpExpCab row, tying the entity base to its metadata singleton
 * and to one lazily created query. GetDynamicQuery and Query share the same field, so framework
 * and callers use the same query until QueryReset clears it.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPlantillaImpExpCab : esErpPlantillaImpExpCab
	{
		#region Constructors
		public ErpPlantillaImpExpCab() : base() { }
		public ErpPlantillaImpExpCab(DataRow row) : base(row) { }
		#endregion

		#region Protected - ORM Plumbing Code
		protected override IMetadata Meta
		{
			get
			{
				return ErpPlantillaImpExpCabMetadata.Meta();
			}
		}

		protected override esErpPlantillaImpExpCabQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpPlantillaImpExpCabQuery();
				InitQuery(query);
			}
			return query;
		}
		#endregion

		#region Query Logic
		private ErpPlantillaImpExpCabQuery query;

		[BrowsableAttribute(false)]
		public ErpPlantillaImpExpCabQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpPlantillaImpExpCabQuery();
					InitQuery(query);
				}
				return query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}

		/// <summary>
		/// The parameter shadows the field, hence this.query. Storing and initializing it first
		/// lets Query return it unchanged, so Load runs the caller's filter and reports that
		/// query's result.
		/// </summary>
		public bool Load(ErpPlantillaImpExpCabQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion
	}
}
