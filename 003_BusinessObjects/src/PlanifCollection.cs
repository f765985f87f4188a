/*
 * Typed Planif collection over the EntitySpaces base. GetDynamicQuery and the Query property share
 * one query, created on first access and passed through InitQuery. QueryReset drops it, and Load
 * swaps in the caller's query before running it. Entities come from CreateEntityForCollection for
 * a given DataRow or from CreateEntity for a new one. AddNew, FindByPrimaryKey and enumeration
 * narrow the base's results to Planif.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("PlanifCollection")]
	public class PlanifCollection : esPlanifCollection, IEnumerable<Planif>
	{
		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load; null until first use or after QueryReset.
		/// </summary>
		PlanifQuery query;

		public PlanifCollection()
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return PlanifMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new PlanifQuery();
				InitQuery(query);
			}
			return query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new Planif(row);
		}

		protected override esEntity CreateEntity()
		{
			return new Planif();
		}

		#region Query Logic
		[BrowsableAttribute(false)]
		public PlanifQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new PlanifQuery();
					InitQuery(query);
				}
				return query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}

		public bool Load(PlanifQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion

		#region Array Members
		public Planif AddNew()
		{
			Planif entity = base.AddNewEntity() as Planif;
			return entity;
		}

		/// <summary>
		/// Passes the integer key to the base lookup and narrows with as, so any result that is not
		/// a Planif comes back as null.
		/// </summary>
		public Planif FindByPrimaryKey(System.Int32 planifId)
		{
			return base.FindByPrimaryKey(planifId) as Planif;
		}
		#endregion

		#region IEnumerable<Planif> Members
		/// <summary>
		/// Casts each item from the non-generic enumerator with as, so an item of another type is
		/// yielded as null.
		/// </summary>
		IEnumerator<Planif> IEnumerable<Planif>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as Planif;
			}
		}
		#endregion
	}
}
